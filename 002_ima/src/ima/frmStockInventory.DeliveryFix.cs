/*
 * Reads two datasets for the inventory `pc_inventory` and splits each into two pairs of filtered
 * tables. For each pair it checks whether any row needs a correction. If one does, it inserts a
 * letter header and then one item per qualifying row. The first pass writes a `dlt_out` letter and
 * the second a `dlt_in` letter. Every command joins the shared `DBUtils.dbTransaction`, and
 * nothing here commits or rolls back, so the caller must open and close that transaction. The
 * click handler at the end opens `dlgInventEmpl` for the grid's current row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;

using Repository;

using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public partial class frmStockInventory : frmChildBase
    {
        #region DeliveryFix
        /// <summary>
        /// Provede výpočet korekce výdejek pro jeden středisko.
        /// </summary>

        private int CreateDeliveryFix(int pc_inventory, int pc_id, int fo_id)
        {
            // Counts created letter headers; the result is 0, 1 or 2, or -1 when the first query
            // fails.
            int letters = 0;

            // Both queries are formatted with `pc_inventory`. The two passes below only filter
            // these loaded tables and never query again.
            TDataSetStruct delIn = DatabaseUtils.DBUtils.GetDataSet(string.Format(global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_0, pc_inventory));
            TDataSetStruct delOut = DatabaseUtils.DBUtils.GetDataSet(string.Format(global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_1, pc_inventory));
            // Only `delIn`'s result is checked. On failure the message is logged and -1 is
            // returned before any insert runs.
            if (delIn.BasePackage.Result != 0) { FileUtils.WriteInLogIMA(global::ima.Properties.Resources.msg_Q_CreateDeliveryFix + delIn.BasePackage.LogMessage); return -1; }
            // An empty input table returns 0 before `delOut` is used, so no letter is created.
            if (delIn.dataSet.Tables[0].Rows.Count == 0)
                return 0;

            // `ToTable` copies the rows that match the resource filter (current rows, no sort).
            // Later `Select` calls work on these copies and leave the loaded datasets untouched.
            DataTable indT = new DataView(delIn.dataSet.Tables[0], global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_2, "", DataViewRowState.CurrentRows).ToTable();
            DataTable outT = new DataView(delOut.dataSet.Tables[0], global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_3, "", DataViewRowState.CurrentRows).ToTable();
            bool needFix = false;
            // The first pass needs a letter if any row qualifies; the loop stops at the first one
            // found.
            foreach (DataRow row in indT.Rows)
            {
                // Rows for which `gf.IsIssueByRest` is true are judged by their coupled output
                // rows; all other rows are judged by the sign of column `_7`.
                if (gf.IsIssueByRest(row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_4]))
                {
                    // The coupled rows are the `outT` rows matched by a filter built from the
                    // resource prefix plus this row's `_6` value.
                    DataRow[] coupling = outT.Select(global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_5 + row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_6].ToString());
                    if (coupling.Length > 0)
                    {
                        needFix = true;
                        break;
                    }
                }
                else
                {
                    // `Convert.ToInt32` rounds to the nearest integer, so a value of 0.4 counts as
                    // 0 here and does not trigger the first pass, while 0.6 becomes 1 and does.
                    if (Convert.ToInt32(row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_7]) > 0)
                    {
                        needFix = true;
                        break;
                    }
                }
            }
            // Header and items are written only when at least one row qualified, so a pass never
            // leaves an empty letter.
            if (needFix)
            {
                //create delevery
                DbCommand cmd = DBUtils.CommandInsert();
                // The header gets an empty string, the server date from `GV.gv.ServerDate`, type
                // `dlt_out`, false, `pc_id` and `fo_id`.
                cmd.CommandText = String.Format(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_0);
                cmd.Parameters.Add(DBUtils.GetDBParamString(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_1, string.Empty));
                cmd.Parameters.Add(DBUtils.GetDBParamDate(global::ima.Properties.Resources.sql_db_dl_date, GV.gv.ServerDate.date_int));
                cmd.Parameters.Add(DBUtils.GetDBParamString(global::ima.Properties.Resources.sql_db_dl_type, SysEnums.seDeliveryLetterType.dlt_out.ToString()));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_2, false));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32(global::ima.Properties.Resources.sql_db_dl_cost, pc_id));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_3, fo_id));
                // Each command is attached to the shared transaction; this repeats for every
                // insert and update below.
                cmd.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                // `ReturnPK` must run right after the header insert, before any item insert,
                // because every item below is bound to this `dl_id`.
                int dl_id = DBUtils.ReturnPK(global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_8, global::ima.Properties.Resources.sql_db_dl_id);
                //create item
                foreach (DataRow row in indT.Rows)
                {
                    // The coupled rows are looked up again per row because the detection loop kept
                    // no results.
                    DataRow[] coupling = outT.Select(global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_5 + row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_6].ToString());
                    bool isRest = gf.IsIssueByRest(row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_4]);
                    // Only rest rows without coupled rows are skipped. Every non-rest row is
                    // written, whatever the value of its `_7` column.
                    if (isRest && coupling.Length == 0) { continue; }

                    cmd = DBUtils.CommandInsert();
                    cmd.CommandText = global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_4;
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_5, dl_id));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(global::ima.Properties.Resources.sql_db_dl_arti_warehouse, row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_9]));
                    cmd.Parameters.Add(DBUtils.GetDBParamString(global::ima.Properties.Resources.sql_db_dl_arti_index, row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_10]));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(global::ima.Properties.Resources.sql_db_dl_art_numberHelp, row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_11]));
                    // Both price parameters are column `_12` times column `_6`, with 1.0M passed
                    // as the second argument of `GetObjValDecimal`. For example, 12.50 × 4 gives
                    // 50.00. The two following parameters take `_12` unscaled.
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal(global::ima.Properties.Resources.sql_db_dl_arti_priceHelp, FinFunc.GetObjValDecimal(row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_12]) * FinFunc.GetObjValDecimal(row[global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_6], 1.0M)));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal(global::ima.Properties.Resources.sql_db_dl_art_price_off, FinFunc.GetObjValDecimal(row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_12]) * FinFunc.GetObjValDecimal(row[global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_6], 1.0M)));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_7, row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_12]));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_8, row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_12]));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(global::ima.Properties.Resources.sql_db_dl_arti_nds, row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_13]));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_9, row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_14]));

                    // The sign of `_7` is dropped, so the letter type carries the direction and
                    // the quantities are stored as non-negative values.
                    decimal qty = Math.Abs(FinFunc.GetObjValDecimal(row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_7], 0.0M));
                    decimal stock_qty = qty;

                    if (isRest)
                    {
                        // For a rest row both quantities are the number of coupled rows; for
                        // example, 3 coupled rows give qty = stock_qty = 3.
                        qty = coupling.Length;
                        stock_qty = coupling.Length;
                    }
                    else
                    {
                        decimal coef = FinFunc.GetObjValDecimal(row[global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_6], 1.0M);
                        decimal stockQty = FinFunc.GetObjValDecimal(row[global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_10], 0.0M);
                        // For example, `_7` = -10, `_10` = 2 and `coef` = 4 give qty = 10 and
                        // stock_qty = (10 - 2) / 4 = 2. A coefficient of zero throws
                        // `DivideByZeroException`.
                        stock_qty = (stock_qty - stockQty) / coef;
                    }

                    // `stock_qty` is bound to the parameter named `sql_db_dl_arti_priceOff`, and
                    // `qty` to the next one.
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal(global::ima.Properties.Resources.sql_db_dl_arti_priceOff, stock_qty));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_11, qty));
                    cmd.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();

                    // Only rest items link back to their coupled rows, so the new item's key is
                    // needed only in this branch.
                    if (isRest == true)
                    {
                        // The key of the item just inserted must be read before the update, which
                        // uses it.
                        int dlarti_id = DBUtils.ReturnPK(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_12, global::ima.Properties.Resources.sql_db_dlarti_id);
                        cmd = DBUtils.CommandUpdate();
                        // The coupled rows' IDs are collected into a string that is formatted into
                        // the SQL text itself. The new `dlarti_id` is bound as the single
                        // parameter, which points every coupled row at this item.
                        cmd.CommandText = String.Format(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_13, Functions.GetAllIDString(coupling, global::ima.Properties.Resources.sql_db_TB_deliveryARTi));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_14, dlarti_id));
                        cmd.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();
                    }
                }
                // One increment per header written in this pass.
                letters++;
            }

            // The second pass filters the same loaded tables with another pair of resource
            // filters.
            DataTable indT2 = new DataView(delIn.dataSet.Tables[0], global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_15, "", DataViewRowState.CurrentRows).ToTable();
            DataTable outT2 = new DataView(delOut.dataSet.Tables[0], global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_16, "", DataViewRowState.CurrentRows).ToTable();

            needFix = false;
            foreach (DataRow row in indT2.Rows)
            {
                if (gf.IsIssueByRest(row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_4]))
                {
                    DataRow[] coupling = outT2.Select(global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_5 + row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_6].ToString());
                    if (coupling.Length > 0)
                    {
                        needFix = true;
                        break;
                    }
                }
                else
                {
                    // This mirrors the first pass with the opposite sign: a non-rest row qualifies
                    // when its rounded `_7` value is negative.
                    if (Convert.ToInt32(row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_7]) < 0)
                    {
                        needFix = true;
                        break;
                    }
                }
            }
            if (needFix)
            {
                //create delevery
                DbCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = String.Format(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_0);
                cmd.Parameters.Add(DBUtils.GetDBParamString(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_1, string.Empty));
                cmd.Parameters.Add(DBUtils.GetDBParamDate(global::ima.Properties.Resources.sql_db_dl_date, GV.gv.ServerDate.date_int));
                // The second header is identical to the first except that its type is `dlt_in`.
                cmd.Parameters.Add(DBUtils.GetDBParamString(global::ima.Properties.Resources.sql_db_dl_type, SysEnums.seDeliveryLetterType.dlt_in.ToString()));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_2, false));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32(global::ima.Properties.Resources.sql_db_dl_cost, pc_id));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_3, fo_id));
                cmd.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                int dl_id = DBUtils.ReturnPK(global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_8, global::ima.Properties.Resources.sql_db_dl_id);
                //create item
                foreach (DataRow row in indT2.Rows)
                {
                    DataRow[] coupling = outT2.Select(global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_5 + row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_6].ToString());
                    bool isRest = gf.IsIssueByRest(row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_4]);
                    // `coupling.Length` is never negative, so this skips exactly the rest rows
                    // that have no coupled rows, as in the first pass.
                    if (isRest && coupling.Length <= 0) { continue; }

                    cmd = DBUtils.CommandInsert();
                    // The item insert uses query `_21`, and its last two fixed parameters are
                    // named `_15` and `_16` instead of the first pass's names.
                    cmd.CommandText = global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_21;
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_5, dl_id));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(global::ima.Properties.Resources.sql_db_dl_arti_warehouse, row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_9]));
                    cmd.Parameters.Add(DBUtils.GetDBParamString(global::ima.Properties.Resources.sql_db_dl_arti_index, row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_10]));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(global::ima.Properties.Resources.sql_db_dl_art_numberHelp, row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_11]));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal(global::ima.Properties.Resources.sql_db_dl_arti_priceHelp, FinFunc.GetObjValDecimal(row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_12]) * FinFunc.GetObjValDecimal(row[global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_6], 1.0M)));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal(global::ima.Properties.Resources.sql_db_dl_art_price_off, FinFunc.GetObjValDecimal(row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_12]) * FinFunc.GetObjValDecimal(row[global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_6], 1.0M)));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_7, row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_12]));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_8, row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_12]));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_15, row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_13]));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_16, row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_14]));

                    decimal qty = Math.Abs(FinFunc.GetObjValDecimal(row[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_7], 0.0M));
                    decimal stock_qty = qty;

                    if (isRest)
                    {
                        qty = coupling.Length;
                        stock_qty = coupling.Length;
                    }
                    else
                    {
                        decimal coef = FinFunc.GetObjValDecimal(row[global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_6], 1.0M);
                        decimal stockQty = FinFunc.GetObjValDecimal(row[global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_10], 0.0M);
                        stock_qty = (stock_qty - stockQty) / coef;
                    }

                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal(global::ima.Properties.Resources.sql_db_dl_arti_priceOff, stock_qty));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_11, qty));
                    cmd.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();

                    if (isRest == true)
                    {
                        // Instead of one update, the second pass inserts one record per coupled
                        // row, each tied to this item's key.
                        int dlarti_id = DBUtils.ReturnPK(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_12, global::ima.Properties.Resources.sql_db_dlarti_id);
                        foreach (DataRow rr in coupling)
                        {
                            cmd = DBUtils.CommandInsert();
                            cmd.CommandText = global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_18;
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(global::ima.Properties.Resources.sql_db_TB_deliveryARTi_arti_stockid, dlarti_id));
                            // Each record carries `dlarti_id`, the coupled row's `_9` value as an
                            // integer, and two of its columns as strings. A DBNull in `_9` makes
                            // `Convert.ToInt32` throw.
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(global::ima.Properties.Resources.sql_db_TB_deliveryARTi_arti_rest_id, Convert.ToInt32(rr[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_9])));
                            cmd.Parameters.Add(DBUtils.GetDBParamString(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_19, rr[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_18].ToString()));
                            cmd.Parameters.Add(DBUtils.GetDBParamString(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_20, rr[global::ima.Properties.Resources.sql_Q_KeepDeliveryLetterGood_19].ToString()));
                            cmd.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;

                            cmd.ExecuteNonQuery();

                            // The new record's key must be read before the next statement, which
                            // binds it.
                            int restItemId = DBUtils.ReturnPK(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_22, global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_23);
                            cmd.CommandText = global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_24;
                            // The same command object is reused for the next statement, so the
                            // insert's parameters are cleared first; otherwise they would stay
                            // bound to the new SQL text.
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_25, restItemId));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(global::ima.Properties.Resources.sql_Q_CreateDeliveryFix_26, dlarti_id));
                            cmd.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                // A call where both passes find work returns 2.
                letters++;
            }
            return letters;
        }
        #endregion

        #region PersonalGoodEvent
        /// <summary>
        /// Opens the `dlgInventEmpl` dialog for the inventory selected in `grdInventories`.
        /// </summary>
        private void mi_cellPersonalGood_Click(object sender, EventArgs e)
        {
            // `CurrentID` of -1 means no row is selected, so nothing opens.
            if (grdInventories.CurrentID == -1)
                return;

            dlgInventEmpl mydlgInventEmpl = new dlgInventEmpl();
            // The sender must be a `ToolStripButton` whose `Tag` holds a bool; any other sender or
            // tag throws `InvalidCastException`. `Setup` runs before `ShowDialog` so the dialog is
            // prepared for the current ID before it is shown.
            int retSetup = mydlgInventEmpl.Setup(grdInventories.CurrentID, (bool)((ToolStripButton)sender).Tag);
            DialogResult result = mydlgInventEmpl.ShowDialog();
            // `ShowDialog` blocks until the dialog closes, so it is disposed only after the user
            // finishes with it.
            mydlgInventEmpl.Dispose();
        }
        #endregion
    }
}

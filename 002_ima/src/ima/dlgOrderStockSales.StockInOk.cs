/*
 * Turns the current user's items on order recID into a stock-in document inside one database
 * transaction. The header row in stock_in is built from the first order item. Each item then
 * becomes a stock_in_item line tied to that header. OrderPolicy and part feedback run on the new
 * document before the commit, and BackStockIn runs after it. The cancel handler flags the order's
 * stock_in_income rows as deleted, and the new-partner handler opens a partner dialog and selects
 * the saved partner in the partner combo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Repository;

namespace ima
{
    public partial class dlgOrderStockSales : dlgBase
    {
        /// <summary>
        /// Builds the header from the first item and one line per item, all in one transaction. If
        /// the query returns no items, nothing is inserted and the dialog still closes with OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The transaction is opened before any command because every insert below attaches
                // DBUtils.dbTransaction, and the rollback in the catch depends on it.
                DBUtils.BeginTransaction();
                try
                {
                    MySqlCommand cmd = DBUtils.CommandInsert();
                    // Takes the id of the first stock row whose type is the Anyag stock type. If
                    // no such row exists, Rows[0] throws, which lands in the catch and rolls back.
                    var stockID = Convert.ToInt32(DBUtils.GetDataSet("SELECT * FROM stock WHERE type=" + (int)SysEnums.seStockType.Anyag).dataSet.Tables[0].Rows[0]["id"]);
                    // Only this user's items on the order are read, so items other users added to
                    // the same order are not included.
                    var ds = DBUtils.GetDataSet(string.Format(@"SELECT id,part_ID,qty,amount,note,price,currency_ID,price_lcy,VAT,source_type,locator,locator_ID,qty_brutto,stock,buy_cost,multi_factor,user_ID,bussines_type,doc_type,person_ID,payment_type FROM order_item WHERE order_ID={0} AND user_ID={1}", recID, GV.gv.UserData.ID));
                    if (ds.dataSet.Tables[0].Rows.Count > 0)
                    {
                        // Header fields come from this first row alone. The other rows contribute
                        // only their own item lines.
                        DataRow dataRow = ds.dataSet.Tables[0].Rows[0];
                        cmd.CommandText = @"INSERT INTO stock_in (code,partner_ID,user_ID,type,op_bal,inv_number,inv_date,exchange_rate,currency_ID,payment_method,source_type,doc_type,doc_ID,coll_code) " +
                                                        "VALUES(@code,@partner_ID,@user_ID,@type,0,@inv_number,@inv_date,@exchange_rate,@currency_ID,@payment_method,@source_type,@doc_type,@doc_ID,@coll_code)";

                        cmd.Parameters.Clear();
                        // When Sett_trasferosscomment is on, the item note becomes the header
                        // code. Otherwise the code is an empty string.
                        if (SettingsFromDB.Sett_trasferosscomment)
                            cmd.Parameters.Add(DBUtils.GetDBParamString("@code", dataRow["note"].ToString()));
                        else
                            cmd.Parameters.Add(DBUtils.GetDBParamString("@code", ""));

                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@partner_ID", dataRow["part_ID"]));
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@inv_number", dataRow["note"].ToString()));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@currency_ID", dataRow["currency_ID"]));
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@coll_code", dataRow["locator"].ToString()));
                        cmd.Parameters.Add(DBUtils.GetDBParamDate("@inv_date", GV.gv.ServerDate.date_int));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@user_ID", GV.gv.UserData.ID));
                        // rate stays 1 unless cda4b36095d7bca7e3233aaf84ec832fe is set. In that
                        // case it is looked up for the server date and the value chosen in
                        // c054c755676f0ec5a8be23d80cffc8cd7, and the same rate is reused for every
                        // item's amounts below.
                        decimal rate = 1;
                        if (cda4b36095d7bca7e3233aaf84ec832fe)
                            rate = (decimal)Currency.GetExchangeRate(GV.gv.ServerDate.date_int, Functions.ComboSelValue(c054c755676f0ec5a8be23d80cffc8cd7));
                        cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@exchange_rate", rate));
                        cmd.Parameters.Add(DBUtils.GetDBParamString("@source_type", dataRow["source_type"].ToString()));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@type", stockID));
                        // A null bussines_type reads as -1 through GetObjValInt before it is
                        // passed as the payment method.
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@payment_method", FinFunc.GetObjValInt(dataRow["bussines_type"], -1)));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@doc_type", dataRow["doc_type"]));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@doc_id", recID));

                        // payment_type takes person_ID when that column has a value. When
                        // person_ID reads as -1 (for example, null), the row's payment_type column
                        // is used instead.
                        if (FinFunc.GetObjValInt(dataRow["person_ID"], -1) == -1)
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@payment_type", dataRow["payment_type"]));
                        else
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@payment_type", dataRow["person_ID"]));


                        cmd.Transaction = DBUtils.dbTransaction;
                        cmd.ExecuteNonQuery();
                        // objectId is the key of the header just inserted. It links each item
                        // line, the policy call and the feedback query to this document.
                        var objectId = DBUtils.ReturnPK("stock_in", "id");
                        foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                        {
                            // A new command is created for each item so the previous row's
                            // parameters don't carry over.
                            cmd = DBUtils.CommandInsert();
                            cmd.CommandText = @"INSERT INTO stock_in_item (part_ID,stock_in_ID,stock_ID,qty,multi_factor,cost,autotype,locator,locator_ID,qty_brutto,bruttosource_ID,source_type,stock,buy_cost) " +
                                    "VALUES(@part_ID,@stock_in_ID,@stock_ID,@qty,@multi_factor,@cost,@autotype,@locator,@locator_ID,@qty_brutto,@bruttosource_ID,@source_type,@stock,@buy_cost)";

                            decimal buyCost = FinFunc.GetObjValDecimal(row["price"], 0);
                            // Every line gets the part selected in
                            // cfb6b8dc730e59daeb770e47730914d6f, not the row's own part_ID.
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@part_ID", Functions.ComboSelValue(cfb6b8dc730e59daeb770e47730914d6f)));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@source_ID", row["id"]));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@bruttosource_ID", row["id"]));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@stock_in_ID", objectId));
                            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@stock_ID", stockID));
                            // A VAT value of 1 selects GV.cvsdd.sUnit as the autotype. Any other
                            // value, including null read as 0, selects GV.cValues.cStandard.
                            if (FinFunc.GetObjValInt(row["VAT"], 0) == 1)
                                cmd.Parameters.Add(DBUtils.GetDBParamString("@autotype", GV.cvsdd.sUnit + ""));
                            else cmd.Parameters.Add(DBUtils.GetDBParamString("@autotype", GV.cValues.cStandard + ""));
                            cmd.Parameters.Add(DBUtils.GetDBParamString("@source_type", row["source_type"]));
                            string dt = GV.cvf.GetDateFromDateTime(FinFunc.GetObjValInt(row["part_ID"], -1));
                            cmd.Parameters.Add(DBUtils.GetDBParamString("@locator", dt));
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@qty", row["qty"]));
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@multi_factor", row["multi_factor"]));
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@cost", row["price"]));
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@qty_brutto", row["qty_brutto"]));
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@stock", row["stock"]));
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@buy_cost", row["buy_cost"]));
                            // When locator_ID is null, the row's part_ID is stored in its place.
                            if (row["locator_ID"] != DBNull.Value)
                            {
                                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@locator_ID", row["locator_ID"]));
                            }
                            else cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@locator_ID", row["part_ID"]));

                            // The second cost scales the price by the quantity as a percentage.
                            // For example, price 100 and qty 10 give 100 * (1 + 10/100) = 110. The
                            // header rate and a flag for a non-null currency are passed along with
                            // these.
                            var amountCalc = new AmountCalcUtil(row["qty"], FinFunc.GetObjValInt(row["multi_factor"], 1), buyCost, buyCost * (1 + (FinFunc.GetObjValDecimal(row["qty"], 0) / 100)), row["currency_ID"] != DBNull.Value, rate, true);
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@amncil_in", amountCalc.AmountInVAT));
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@amncil_vatin", amountCalc.AmountInVAT_LCY));


                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@amncilown", amountCalc.Amount));
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@amncilowncur", amountCalc.Amount_LCY));
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@amncilvatown", amountCalc.VATAmount));
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@amncilvatowncur", amountCalc.VATAmount_LCY));
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@unitcostvatown", amountCalc.UnitCostInVAT));
                            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@unitcostvatowncur", amountCalc.UnitCostInVAT_LCY));

                            // Each line joins the header's transaction, so a failure on any line
                            // undoes the header as well.
                            cmd.Transaction = DBUtils.dbTransaction;
                            cmd.ExecuteNonQuery();
                            var stockInItemID = DBUtils.ReturnPK("stock_in_item", "id");
                        }

                        // Runs only after every line exists, because it receives the header id.
                        OrderPolciy.OrderPolicy(objectId);

                        // The lines are re-read so the feedback uses the ids the database
                        // assigned.
                        var ds2 = DBUtils.GetDataSet($"SELECT id,part_ID,user_ID,qty FROM stock_in_item WHERE stock_in_ID={objectId}");
                        foreach (DataRow row in ds2.dataSet.Tables[0].Rows)
                        {
                            // Reports each stored line as a stock purchase with its part, line id,
                            // user and quantity.
                            PartUtils.PartFeedback((int)SysEnums.sePartFeedBack.StockPurchase, FinFunc.GetObjValInt(row["part_ID"], -1), FinFunc.GetObjValInt(row["id"], -1), FinFunc.GetObjValInt(row["user_ID"], -1), false, FinFunc.GetObjValDecimal(row["qty"], 0), false);

                        }
                        // The commit comes only after the policy and feedback steps succeed.
                        // BackStockIn then runs outside the transaction with the header id plus
                        // the first item's user and id.
                        DBUtils.Commit();
                        BackStockIn(objectId, FinFunc.GetObjValInt(dataRow["user_ID"], -1), FinFunc.GetObjValInt(dataRow["id"], -1));
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the inserts, policy or feedback undoes the whole
                    // transaction. The message is logged and the insert error is shown.
                    DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("Insert_stockin_from_order (x_dlgOrderStockSales)" + ex.Message);
                    Functions.ShowInsertError();
                }
                // Reached after both success and a handled failure, so the dialog closes with OK
                // either way.
                DialogResult = DialogResult.OK;
            }
            finally
            {
                // Runs on every exit from the handler, including after Commit and after the catch.
                DBUtils.Rollback();
            }
        }

        /// <summary>
        /// Discards what was recorded for this order, after a confirmation.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Answering No changes nothing and keeps the dialog open.
                if (global::Utils.gf.pMessage("Biztos nem kell, amit rögzitettél? ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;
                DBUtils.BeginTransaction();
                MySqlCommand cmd = DBUtils.CommandUpdate();
                cmd.Parameters.Clear();
                // Rows are only flagged with isdeleted = 1, not removed. recID is concatenated
                // directly into the statement.
                cmd.CommandText = @"UPDATE stock_in_income SET isdeleted = 1 WHERE order_ID = " + recID;
                cmd.Transaction = DBUtils.dbTransaction;
                // add holds the number of flagged rows. Zero rows is not treated as an error.
                int add = cmd.ExecuteNonQuery();


                DBUtils.Commit();


                // Closes with OK after the commit, the same result the confirm button gives.
                DialogResult = DialogResult.OK;
            }
            finally
            {
                DBUtils.Rollback();
            }
        }



        /// <summary>
        /// Creates a partner through the partner dialog and, once it is saved, makes it the
        /// selected partner here.
        /// </summary>
        private void btnNewPartner_Click(object sender, EventArgs e)
        {
            dlgPartner dlg = new dlgPartner();
            try
            {
                // SyncGrid stays off while the partner dialog is open. The finally block restores
                // it even if Setup or the refill throws.
                SyncGrid = false;
                // Setup(-1) prepares a new record. A result of 0 shows the dialog, -2 shows a
                // warning, -1 shows the insert error, and any other value does nothing.
                int ret = dlg.Setup(-1);
                if (ret == 0)
                {
                    // The new partner is preset to the customer type.
                    dlg.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.customer.ToString();
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        // The partner combo is refilled so the new partner is in the list, then
                        // selected by dlg.recID. txtCode_TextChanged is called with nulls to rerun
                        // its dependent logic.
                        Functions.FillMultiColumnCombo(cc816fbda9b4448bc4120b1d95ad47115, "kod", "shortname", Functions.GetPartnerListWithNumber(false, true, false).dataSet, false, true);
                        cc816fbda9b4448bc4120b1d95ad47115.SelectedValue = dlg.recID;
                        txtCode_TextChanged(null, null);
                    }
                }
                else
                {
                    if (ret == -2)
                    {
                        DialogResult messageResult = global::Utils.gf.pMessage("Nincs megadva beviteli sablon!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        if (ret == -1)
                            Functions.ShowInsertError();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message and logged without rethrowing.
                global::Utils.gf.pMessage("SZERKESZTESIHIBA:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Setup (x_dlgTransferStockSales)" + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                // The partner dialog is disposed on every path.
                dlg.Dispose();
            }
        }
    }
}

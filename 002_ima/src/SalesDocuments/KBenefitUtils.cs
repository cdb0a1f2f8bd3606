/*
 * Reads and writes the moveType of outgoing invoice rows, checks for order listings, and copies
 * KBenefit records for an invoice into a new delivery letter with rows, overheads and stock
 * updates. SetInvoiceRowMoveType takes snapshots before and after its update so history can
 * compare them. InsertDLFromKbenefit first refuses ids already copied. It then writes the header,
 * then each row, and only after all rows are stored does it reload them and update stock. Every
 * insert there is attached to the shared DatabaseUtils.DBUtils.dbTransaction.
 */
namespace SalesDocuments
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Windows.Forms;

    /// <summary>
    /// Holds no state; each static method talks to the database through DatabaseUtils.DBUtils
    /// directly.
    /// </summary>
    internal class KBenefitUtils
    {
        public KBenefitUtils()
        {
        }

        public static void SetInvoiceRowMoveType(int rowId, int moveType)
        {
            // Snapshot of the old moveType, taken before the update so the history check has
            // something to compare against.
            DataSet dataSet = ima.History.GetOneDataRec("InvoiceOut_Rows", "moveType", "id", rowId).dataSet;
            // rowId fills {0} and moveType fills {1}, so for row 7 and type 3 the text is "UPDATE
            // InvoiceOut_Rows SET moveType=3 WHERE id=7".
            DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("UPDATE InvoiceOut_Rows SET moveType={1} WHERE id={0}", rowId, moveType), false);
            // Reading again after the update gives the stored value, not the one passed in.
            DataSet newDataSet = ima.History.GetOneDataRec("InvoiceOut_Rows", "moveType", "id", rowId).dataSet;
            // History rows are added only when IsHistRecNecessary accepts the before and after
            // snapshots.
            if (ima.History.IsHistRecNecessary(dataSet, newDataSet))
                ima.History.InsertHistoryRecords("InvoiceOut_Rows", dataSet, newDataSet, rowId);
        }
        public static string GetInvoiceRowMoveType(int rowId)
        {
            Utils.Definitions.TDataSetStruct data = DatabaseUtils.DBUtils.GetDataSet("SELECT moveType FROM InvoiceOut_Rows WHERE id=" + rowId);
            try
            {
                // Only the first returned row is read.
                return data.dataSet.Tables[0].Rows[0]["moveType"].ToString();
            }
            catch
            {
                // Any failure, including no matching row (Rows[0] out of range), yields the empty
                // string, so callers cannot tell a missing row from an empty value; a DBNull
                // moveType also gives "" through ToString.
                return "";
            }
        }

        public static bool ListingExists(int orderId, object invoiceRowId)
        {
            string sql = "SELECT Listing.id FROM Listing WHERE id_order=" + orderId;
            // invoiceRowId is an object; when GetObjValInt turns it into -1 the row filter is left
            // off and any listing of the order counts.
            int invoiceRow = ima.FinFunc.GetObjValInt(invoiceRowId, -1);
            if (invoiceRow != -1)
                sql = sql + " AND id_InvoiceOut_Rows=" + invoiceRow;
            // True as soon as at least one matching listing row exists.
            return DatabaseUtils.DBUtils.GetDataSet(sql).dataSet.Tables[0].Rows.Count > 0;
        }

        public static int InsertDLFromKbenefit(int partnerId, bool showMessage)
        {
            // Guard against copying the same id twice: an existing DeliveryLetter whose id_in
            // equals partnerId stops the method.
            if (DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT id FROM DeliveryLetter WHERE id_in={0}", partnerId)).dataSet.Tables[0].Rows.Count > 0)
            {
                if (showMessage)
                {
                    Utils.gf.pMessage("V prodajnih listkah že obstaja vsaj en zapis s tem idjem (", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                }
                // 0 marks "nothing done"; it is also returned below when no invoice matches.
                return 0;
            }
            // partnerId is matched as InvoiceOut.id here, and later as KBenefit.id_partner and as
            // id_in and id_partner of the new letter.
            DataSet dataSet = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM InvoiceOut WHERE type < 5 AND id=" + partnerId).dataSet;
            if (dataSet.Tables[0].Rows.Count == 0)
            {
                return 0;
            }
            // The progress dialog is shown non-modally and is disposed in the finally block on
            // every exit path.
            ima.dlgProgressBar bar = new ima.dlgProgressBar();
            bar.pLabel1.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Prekopiranje računa v prodajni listek");
            bar.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Prekopiranje računa v prodajni listek");
            bar.Show();
            try
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    // The bar restarts for each invoice row.
                    bar.progBar.Value = 0;
                    // KBenefit rows are tied to the invoice through code_listing equal to the
                    // invoice's code.
                    Utils.Definitions.TDataSetStruct benefits = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM KBenefit WHERE id_partner = {0} and code_listing = {1}", partnerId, row["code"]));
                    // With no KBenefit rows, no letter header is written for that invoice row.
                    if (benefits.dataSet.Tables[0].Rows.Count > 0)
                    {
                        int fDb = -1;
                        string fKB = "";
                        // The customer comes from the first benefit row only, falling back to its
                        // id_partner when customer is DBNull; KB is taken from that first row
                        // either way.
                        if (benefits.dataSet.Tables[0].Rows[0]["customer"] != DBNull.Value)
                        {
                            fDb = ima.FinFunc.GetObjValInt(benefits.dataSet.Tables[0].Rows[0]["customer"], -1);
                            fKB = benefits.dataSet.Tables[0].Rows[0]["KB"].ToString();
                        }
                        else
                        {
                            fDb = ima.FinFunc.GetObjValInt(benefits.dataSet.Tables[0].Rows[0]["id_partner"], -1);
                            fKB = benefits.dataSet.Tables[0].Rows[0]["KB"].ToString();
                        }
                        DbCommand dltCommand = DatabaseUtils.DBUtils.CommandInsert();
                        dltCommand.CommandText = string.Format("insert into DeliveryLetter (head_footer, created_at, date_int, type, code, is_for_sale, id_partner, id_customer, id_order, KB, id_in) values (@head_footer, @created_at, @date_int, @type, @code, @is_for_sale, @id_partner, @id_customer, @id_order, @KB, @id_in)", new object[0]);
                        dltCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("head_footer", ""));
                        dltCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("created_at", GV.gv.ServerDate.date_int));
                        dltCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("date_int", GV.gv.ServerDate.date_int));
                        dltCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("id_order", -1));
                        dltCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("id_in", partnerId));
                        dltCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("type", ima.SysEnums.seDeliveryLetterType.dlt_out.ToString()));
                        dltCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("is_for_sale", false));
                        dltCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("code", row["code"]));
                        dltCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("id_partner", partnerId));
                        dltCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("id_customer", fDb));
                        dltCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("KB", fKB));
                        // The header insert runs inside the shared dbTransaction, as do the row
                        // inserts below.
                        dltCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        dltCommand.ExecuteNonQuery();
                        // The new header id is read back here and becomes id_dlt of every row
                        // written below.
                        int dltId = DatabaseUtils.DBUtils.ReturnPK("DeliveryLetter", "id");
                        // Maximum equals the benefit row count, and both skipped and inserted rows
                        // advance the bar by one, so it ends full.
                        bar.progBar.Maximum = benefits.dataSet.Tables[0].Rows.Count;
                        bar.progBar.Value = 0;
                        foreach (DataRow benefitRow in benefits.dataSet.Tables[0].Rows)
                        {
                            if (Convert.ToDouble(benefitRow["Amount"]) == 0d)
                            {
                                bar.progBar.Value += 1;
                                bar.Refresh();
                                Application.DoEvents();
                                continue;
                            }
                            DbCommand rowCommand = DatabaseUtils.DBUtils.CommandInsert();
                            rowCommand.CommandText = "INSERT INTO DeliveryLetter_Rows (Amount, price1, price2, price2Disc,  net, id_dlt, code, barcode, price1type, discount, pkgInUnits, units) VALUES (@Amount, @price1, @price2, @price2Disc, @net, @id_dlt, @code, @barcode, @price1type, @discount, @pkgInUnits, @units)";
                            // A missing conversion counts as 1, leaving prices unscaled.
                            decimal conversion = ima.FinFunc.GetObjValDecimal(benefitRow["conversion"], 1M, false);
                            // The price is built from the stock card, the customer chosen above,
                            // the server date and the row's discount.
                            ima.StockPrice.SalesPriceStruct salesPrice = ima.StockPrice.BuildSalesPrice(ima.FinFunc.GetObjValInt(benefitRow["id_StockCard"], -1), fDb, GV.gv.ServerDate.date_int, ima.FinFunc.GetObjValDecimal(benefitRow["discount"], 0M, false), -1);
                            rowCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("id_overhead", benefitRow["overhead"]));
                            // price1 and price2 are scaled by conversion while price2Disc and net
                            // stay unscaled: net 2.50 with conversion 6 stores 15.00, 15.00, 2.50,
                            // 2.50.
                            rowCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("price1", salesPrice.net * conversion));
                            rowCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("price2", salesPrice.net * conversion));
                            rowCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("price2Disc", salesPrice.net));
                            rowCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("net", salesPrice.net));
                            rowCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("id_dlt", dltId));
                            rowCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("code", benefitRow["id_StockCard"]));
                            rowCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("barcode", benefitRow["barcode"]));
                            rowCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("units", benefitRow["units"]));
                            rowCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("pkgInUnits", benefitRow["pkgInUnits"]));
                            rowCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("Amount", benefitRow["Amount"]));
                            rowCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("price1type", benefitRow["price1type"]));
                            rowCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("discount", benefitRow["discount"]));
                            rowCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                            rowCommand.ExecuteNonQuery();
                            int dltRowId = DatabaseUtils.DBUtils.ReturnPK("DeliveryLetter_Rows", "id");
                            // An overhead record is written only when the overhead value holds a
                            // number. The value goes in as Price and the new row id links it
                            // through id_dltr.
                            if (Utils.gf.IsNumeric(benefitRow["overhead"]))
                            {
                                DatabaseUtils.DBUtils.RunOneSQLwException(string.Format("INSERT INTO DeliveryLetterOverheads (Price, id_OverheadType, id_dltr) VALUES ( {0}, @id_overhead, {1} )", benefitRow["overhead"], dltRowId), false);
                            }
                            bar.progBar.Value += 1;
                            bar.Refresh();
                            Application.DoEvents();
                        }
                        // Rows are reloaded from the database so UpdateStock sees stored ids and
                        // values; zero-amount rows were never inserted and so are not touched.
                        Utils.Definitions.TDataSetStruct dltRows = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM DeliveryLetter_Rows WHERE id_dlt=" + dltId);
                        foreach (DataRow dltRow in dltRows.dataSet.Tables[0].Rows)
                        {
                            // A price1type of "1" is passed as true; any other value, including
                            // DBNull, passes false.
                            DeliveryLetterRowUtils.UpdateStock(ima.FinFunc.GetObjValInt(dltRow["id"], -1), -1, dltRow["Amount"], ima.FinFunc.GetObjValInt(dltRow["code"], -1), ima.FinFunc.GetObjValInt(dltRow["units"], -1), dltRow["price1type"].ToString() == "1", false, -1);
                        }
                    }
                }
                // The result is whatever ReturnPK reports for DeliveryLetter after the whole loop.
                return DatabaseUtils.DBUtils.ReturnPK("DeliveryLetter", "id");
            }
            catch (Exception exception)
            {
                // Any exception is logged with its message and reported to the caller as -1.
                ima.FileUtils.WriteInLogIMA("Napaka (KBenefitUtils.InsertDLFromKbenefit):" + exception.Message);
                return -1;
            }
            finally
            {
                // Runs on every path, including the return inside try and the catch.
                bar.Dispose();
            }
        }
    }
}

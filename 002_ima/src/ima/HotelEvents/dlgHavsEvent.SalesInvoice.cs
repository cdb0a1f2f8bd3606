/*
 * Turns the temporary lines of the current hotel event into a sales invoice and opens it for
 * editing. The user first picks an IPG sales entry, whose locationID is read; then, in one DBUtils
 * transaction, a Sales header is inserted from the first Hotel_Event_T row, one SalesLines row is
 * added per temporary row, and an extra line is added when txtPriceGross has text. After the
 * commit, Window_salesInvoice_Load locks the new Sales record, shows it in dlgSalesInvoiceSimple
 * and releases the lock afterwards. The event's recID drives the row lookup, and the shared
 * SyncGrid flag is cleared while the invoice dialog is open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using Repository;

namespace ima.HotelEvents
{
    public partial class dlgHavsEvent : Repository.dlgBase
    {
        #region Events
        /// <summary>
        /// Runs when the invoice button is clicked; either the whole invoice is written and
        /// committed, or nothing is kept.
        /// </summary>
        private void cmdInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection dialog supplies the IPG sales entry whose location is stamped on
                // every invoice line.
                dlgHotelEventsSelectItemAccGroup dlg = new dlgHotelEventsSelectItemAccGroup();
                dlg.Setup();
                DialogResult dlgRes = dlg.ShowDialog();
                // Any result other than Cancel continues; dlg.DialogResult is tested rather than
                // the returned dlgRes, which holds the same value.
                if (dlg.DialogResult != DialogResult.Cancel)
                {
                    // The selected value is read before Dispose, since the combo box can't be used
                    // once the dialog is disposed.
                    int IPGSalesID = Functions.ComboSelValue(dlg.cbxIPGSales);
                    dlg.Dispose();

                    TDataSetStruct IPDDataSet = DBUtils.GetDataSet("SELECT * FROM IPG_Sales WHERE ID = " + IPGSalesID);

                    int locationID = -1;
                    // If IPG_Sales has no matching row or the value can't be read, the empty catch
                    // leaves locationID at -1 and the invoice is still created.
                    try { locationID = FinFunc.GetObjValInt(IPDDataSet.dataSet.Tables[0].Rows[0]["locationID"], -1); }
                    catch { }
                    
                    // Every command below is attached to DBUtils.dbTransaction, so the header and
                    // all lines are committed or rolled back together.
                    TTransactionStruct tran = DBUtils.BeginTransaction();

                    MySqlCommand dbCmd;

                    TDataSetStruct dataSetSerial1;
                    int setupSerial1;
                    TDataSetStruct dataSetTemp;
                    dbCmd = DBUtils.CommandInsert();
                    // Setup.serial1 becomes the invoice number of the new header; the first row of
                    // Setup is read.
                    dataSetSerial1 = DBUtils.GetDataSet("SELECT serial1 FROM Setup");
                    setupSerial1 = Convert.ToInt32(dataSetSerial1.dataSet.Tables[0].Rows[0]["serial1"]);

                    // Loads all temporary lines of this event (recID); the LEFT JOIN keeps lines
                    // that have no matching IPG_Sales row.
                    dataSetTemp = DBUtils.GetDataSet(string.Format("SELECT tmp.*, ipgs.recOrder AS tmpRecOrder FROM Hotel_Event_T tmp LEFT JOIN IPG_Sales ipgs on ipgs.ID = tmp.IPGSaleID WHERE tmp.eventID = {0}", recID)); 
                    // With no temporary lines, the else branch rolls back and no invoice is
                    // written.
                    if (dataSetTemp.dataSet.Tables[0].Rows.Count > 0)
                    {

                        // Header fields (customer, rate, contact, class, store) come from the
                        // first temporary row only.
                        DataRow rowTmp = dataSetTemp.dataSet.Tables[0].Rows[0];


                        // The document type is the literal 2; the date is the server date and the
                        // user is the logged-in user.
                        dbCmd.CommandText = "INSERT INTO Sales (" +
                                            "customerID," +
                                            "date1," +
                                            "userID," +
                                            "currencyCode, " +
                                            "contactNo, " +
                                            "type, " +
                                            "classID, " +
                                            "banDate, " +
                                            "storeID, " +
                                            "invoiceNo " +
                                        ") VALUES (" +
                                            "@customerID, " +
                                            "@date1, " +
                                            "@userID, " +
                                            "@currencyCode, " +
                                            "@contactNo, " +
                                            "2, " +
                                            "@salesClassID, " +
                                            "@banDate, " +
                                            "@storeID, " +
                                            "@invoiceNo) ";
                        dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@customerID", rowTmp["customerID"]));
                        dbCmd.Parameters.Add(DBUtils.GetDBParamDate("@date1", GV.gv.ServerDate.date_int));
                        dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@userID", GV.gv.UserData.ID));
                        // The header's currencyCode column is filled from the row's currencyRate
                        // value.
                        dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@currencyCode", rowTmp["currencyRate"]));
                        dbCmd.Parameters.Add(DBUtils.GetDBParamString("@contactNo", rowTmp["contactNo"].ToString()));
                        dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@salesClassID", FinFunc.GetObjValInt(rowTmp["salesClassID"], -1)));
                        dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@banDate", rowTmp["banDate"]));
                        dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@storeID", rowTmp["storeID"]));
                        dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@invoiceNo", setupSerial1));

                        dbCmd.Transaction = DBUtils.dbTransaction;

                        int retValue = dbCmd.ExecuteNonQuery();
                        int myNewKey;

                        // The new header ID is read right after the insert so that every line
                        // below can point to it through salesID.
                        myNewKey = DBUtils.ReturnPK("Sales", "ID");

                        
                        // One rate, taken from the first row with 1 as fallback, converts every
                        // line, including the gross-price line.
                        decimal currencyRate = FinFunc.GetObjValDecimal(rowTmp["currencyRate"], 1);
                        foreach (DataRow row in dataSetTemp.dataSet.Tables[0].Rows)
                        {
                            // A new command is made for each line, so its parameter list starts
                            // empty and names don't collide across iterations.
                            dbCmd = DBUtils.CommandInsert();
                            dbCmd.CommandText = "INSERT INTO SalesLines (" +
                                                "salesID, " +
                                                "voucherNo, " +
                                                "description, " +
                                                "itemID, " +
                                                "acNo, " +
                                                "qty, " +
                                                "price, " +
                                                "windowDescription, " +
                                                "vatID, " +
                                                "storeID, " +
                                                "unitPrice, " +
                                                "noArticle, " +
                                                "reserved, " +
                                                "locationID, " +
                                                "itemGroupID, " +
                                                "Amount, " +
                                                "Amount_LCY, " +
                                                "VATAmount, " +
                                                "VATAmount_LCY, " +
                                                "AmountInVAT, " +
                                                "AmountInVAT_LCY, " +
                                                "UnitCostInVAT, " +
                                                "UnitCostInVAT_LCY, " +
                                                "IPG_InvLineID) " +
                                            "VALUES (" +
                                                "@salesID," +
                                                "@voucherNo, " +
                                                "@description, " +
                                                "@itemID, " +
                                                "@acNo, " +
                                                "@qty, " +
                                                "@price, " +
                                                "@windowDescription, " +
                                                "@vatID, " +
                                                "@storeID, " +
                                                "@unitPrice, " +
                                                "@noArticle, " +
                                                "@reserved, " +
                                                "@locationID, " +
                                                "@itemGroupID, " +
                                                "@Amount, " +
                                                "@Amount_LCY, " +
                                                "@VATAmount, " +
                                                "@VATAmount_LCY, " +
                                                "@AmountInVAT, " +
                                                "@AmountInVAT_LCY, " +
                                                "@UnitCostInVAT, " +
                                                "@UnitCostInVAT_LCY, " +
                                                "@IPG_InvLineID)";

                            // Line total = Price × Qty × Tax, with fallbacks 0, 1 and 1; for
                            // example, Price 100, Qty 2, Tax 1.2 gives 240.
                            decimal unitPrice = FinFunc.GetObjValDecimal(row["Price"], 0) * FinFunc.GetObjValDecimal(row["Qty"], 1) * FinFunc.GetObjValDecimal(row["Tax"], 1);
                            // The percent discount comes off the total: with Discount 10, 240 −
                            // 240 × 10 / 100 = 216; with no discount the fallback 0 leaves it at
                            // 240.
                            unitPrice = unitPrice - unitPrice * FinFunc.GetObjValDecimal(row["Discount"], 0) / 100;

                            dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@salesID", myNewKey));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@voucherNo", row["voucherno"]));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamString("@description", "Own Expence Sale"));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamString("@itemID", row["itemID"]));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamString("@acNo", row["accountNo"]));
                            // Qty is always 1 and unitPrice always 1; the computed total goes into
                            // price and noArticle instead.
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@qty", 1));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@price", unitPrice));
                            // windowDescription and reserved hold the total times the rate, e.g.
                            // 216 × 1.5 = 324.
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@windowDescription", unitPrice*currencyRate));
                            // The temporary row's ID is used both as vatID and as IPG_InvLineID
                            // below.
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@vatID", row["ID"]));
                            // The line's store is the row's itemRevenueLocation, not the header's
                            // storeID.
                            dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@storeID", row["itemRevenueLocation"]));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@unitPrice", 1));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@noArticle", unitPrice));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@reserved", unitPrice*currencyRate));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@locationID", locationID));

                            dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@itemGroupID", row["itemGroupID"]));

                            // The amount helper gets the row ID, quantity 1, the discounted total,
                            // null, a flag that is true when salesClassID is set, the rate and two
                            // false flags; its results fill the eight amount columns below.
                            AmountCalcUtil aCalc = new AmountCalcUtil(row["ID"], 1, unitPrice, null, row["salesClassID"]!= System.DBNull.Value, currencyRate, false, false);
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Amount", aCalc.Amount));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Amount_LCY", aCalc.Amount_LCY));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@VATAmount", aCalc.VATAmount));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@VATAmount_LCY", aCalc.VATAmount_LCY));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@AmountInVAT", aCalc.AmountInVAT));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@AmountInVAT_LCY", aCalc.AmountInVAT_LCY));

                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@UnitCostInVAT", aCalc.UnitCostInVAT));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@UnitCostInVAT_LCY", aCalc.UnitCostInVAT_LCY));

                            dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@IPG_InvLineID", row["ID"]));

                            dbCmd.Transaction = DBUtils.dbTransaction;

                            int retValue1 = dbCmd.ExecuteNonQuery();
                            int myNewKey1;

                            // The line's new key is read after each insert; the loop doesn't use
                            // it.
                            myNewKey1 = DBUtils.ReturnPK("SalesLines", "ID");
                        }

                        // The extra line is added only when the gross-price box is not empty; its
                        // text is not checked in any other way here.
                        if (txtPriceGross.Text != "")
                        {
                            dbCmd = DBUtils.CommandInsert();
                            dbCmd.CommandText = "INSERT INTO SalesLines (" +
                                                    "salesID, " +
                                                    "description, " +
                                                    "itemID, " +
                                                    "acNo, " +
                                                    "qty, " +
                                                    "price, " +
                                                    "windowDescription, " +
                                                    "vatID, " +
                                                    "storeID, " +
                                                    "unitPrice, " +
                                                    "noArticle, " +
                                                    "reserved, " +
                                                    "locationID, " +
                                                    "itemGroupID, " +
                                                    "Amount, " +
                                                    "Amount_LCY, " +
                                                    "VATAmount, " +
                                                    "VATAmount_LCY, " +
                                                    "AmountInVAT, " +
                                                    "AmountInVAT_LCY, " +
                                                    "UnitCostInVAT, " +
                                                    "UnitCostInVAT_LCY, " +
                                                    "IPG_InvLineID) " +
                                                "VALUES (" +
                                                    "@salesID," +
                                                    "@description, " +
                                                    "@itemID, " +
                                                    "@acNo, " +
                                                    "@qty, " +
                                                    "@price, " +
                                                    "@windowDescription, " +
                                                    "@vatID, " +
                                                    "@storeID, " +
                                                    "@unitPrice, " +
                                                    "@noArticle, " +
                                                    "@reserved, " +
                                                    "@locationID, " +
                                                    "@itemGroupID, " +
                                                    "@Amount, " +
                                                    "@Amount_LCY, " +
                                                    "@VATAmount, " +
                                                    "@VATAmount_LCY, " +
                                                    "@AmountInVAT, " +
                                                    "@AmountInVAT_LCY, " +
                                                    "@UnitCostInVAT, " +
                                                    "@UnitCostInVAT_LCY, " +
                                                    "@IPG_InvLineID)";

                            // The box text is parsed with 1 as the fallback, so that value is used
                            // when the text can't be read as a number.
                            decimal unitPrice = FinFunc.GetObjValDecimal(this.txtPriceGross.Text, 1);

                            dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@salesID", myNewKey));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamString("@description", "Own Expence Sale"));
                            // Unlike the loop lines, this line has fixed item and account codes
                            // and no voucherNo.
                            dbCmd.Parameters.Add(DBUtils.GetDBParamString("@itemID", "OWN_EXPENSE"));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamString("@acNo", "OWN_EXPENSE_ACC"));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@qty", 1));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@price", unitPrice));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@windowDescription", unitPrice * currencyRate));
                            // Its VAT, store, item group, class flag and IPG_InvLineID all come
                            // from the first temporary row.
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@vatID", rowTmp["ID"]));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@storeID", rowTmp["itemRevenueLocation"]));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@unitPrice", 1));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@noArticle", unitPrice));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@reserved", unitPrice * currencyRate));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@locationID", locationID));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@itemGroupID", rowTmp["itemGroupID"]));

                            AmountCalcUtil aCalc = new AmountCalcUtil(rowTmp["ID"], 1, unitPrice, null, rowTmp["salesClassID"] != System.DBNull.Value, currencyRate, false, false);
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Amount", aCalc.Amount));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@Amount_LCY", aCalc.Amount_LCY));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@VATAmount", aCalc.VATAmount));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@VATAmount_LCY", aCalc.VATAmount_LCY));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@AmountInVAT", aCalc.AmountInVAT));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@AmountInVAT_LCY", aCalc.AmountInVAT_LCY));

                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@UnitCostInVAT", aCalc.UnitCostInVAT));
                            dbCmd.Parameters.Add(DBUtils.GetDBParamDecimal("@UnitCostInVAT_LCY", aCalc.UnitCostInVAT_LCY));

                            dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@IPG_InvLineID", rowTmp["ID"]));

                            dbCmd.Transaction = DBUtils.dbTransaction;

                            int retValue1 = dbCmd.ExecuteNonQuery();
                        }


                        // The commit comes only after every insert has run, so a failure in any
                        // line rolls back the header too.
                        TBaseStruct tmpBase = DBUtils.Commit();

                        // The invoice dialog opens modally; this dialog is set to OK and closes
                        // only after the invoice dialog returns.
                        Window_salesInvoice_Load(myNewKey);
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        DBUtils.Rollback();
                    }
                }
                else
                {
                    dlg.Dispose();
                }
 
            }
            catch (Exception ex)
            {
                // Any exception in the steps above ends here: the open transaction is rolled back,
                // the message is logged and a generic insert error is shown.
                TBaseStruct tBase = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("< EventOthersExpenceInput > cmdInvoice_Click ex: " + ex.Message);
                Functions.ShowInsertError();
            }
        }
        #endregion

        #region Invoice
        /// <summary>
        /// Opens an existing Sales record in the simple invoice dialog, under a record lock for as
        /// long as the dialog is open.
        /// </summary>
        private void Window_salesInvoice_Load(int salesKey=0)
        {
            dlgSalesInvoiceSimple dlgSales = new dlgSalesInvoiceSimple();
            try
            {
                // SyncGrid stays false while the invoice dialog is open; finally sets it back to
                // true on every path.
                SyncGrid = false;
                string Where = "";
                // If another session holds the lock, the method returns without a message; finally
                // still runs, unlocks dlgSales.recID and disposes the dialog.
                if (Locking.IsRecordLocked("Sales", salesKey))
                    return;
                Locking.LockRecord("Sales", salesKey);
                TDataSetStruct salesDataSet = DBUtils.GetDataSet("SELECT * FROM Sales WHERE ID = " + salesKey);
                // A missing Sales row throws here and is reported by the catch block below.
                DataRow salesRow = salesDataSet.dataSet.Tables[0].Rows[0];
                // A record counts as posted once its postDate is set; that state is passed to
                // Setup.
                bool isPosted = salesRow["postDate"] != System.DBNull.Value;
                bool isForStock = false;
                dlgSales.IsForStock = isForStock;
                // Setup returns 0 on success; -2 gets the unlock warning and any other nonzero
                // value gets the generic insert error, and in both cases the dialog is not shown.
                int res = dlgSales.Setup(salesKey, false, false, isPosted, false, Where);
                if (res != 0)
                {
                    if (res == -2)
                    {
                        DialogResult result = Utils.gf.pMessage("Invoice does not unlock! Contact Helpdesk!!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else Functions.ShowInsertError();
                }
                else
                {
                    dlgSales.IsFromHotelEvent = true;
                    // The leave handler is called directly with null arguments so that its vendor
                    // logic runs before the dialog is shown.
                    dlgSales.cbxVendorNo_Leave(null, null);

                    // Both hotel-event flags are set after Setup and before ShowDialog, so they
                    // are in effect while the dialog is open.
                    dlgSales.DelRecOnExit = true;
                    
                    DialogResult dlg1 = dlgSales.ShowDialog();
                }
            }
            catch (Exception ex)
            {
			    Utils.gf.pMessage("Cannot insert record!Retry after save or check Help-Desk", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("< Window_salesInvoice_Load > ex: " + ex.Message); 
            }
            finally
            {
                // The lock is released through the dialog's own recID rather than salesKey.
                Locking.UnlockOwnRecord("Sales", dlgSales.recID);
                SyncGrid = true;
                dlgSales.Dispose();
                
            }                 
        }

        #endregion  
    }
}

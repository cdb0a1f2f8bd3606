/*
 * Builds a FastReport purchase invoice for one invoice ID and, unless told not to, hands it to
 * StartReport for output. Four queries run in order: the invoice header with its payment and
 * cashier details, the item lines, the latest recycle fee row for the user's language, and the
 * signature and responsible-person names. Each result is registered under the data source name the
 * template expects. Before that, item rows with no expiry date are filled in from price-log
 * entries. A failed header, item or fee query, or any exception, is logged, shows a warning and
 * returns false.
 */
using System;
using System.Windows.Forms;
using FastReport;
using System.Data;
using MySql.Data.MySqlClient;
using ima.Properties;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public partial class PrintReports
    {
        /// <summary>
        /// Print invoice with invoice ID
        /// </summary>
        public static bool PrintPurchaseInvoice(int InvoiceID, bool IsHistory, bool saveToDbOnly, Keys modifkeys)
        {
            // Everything, including loading the template, runs inside this try, so any exception
            // ends in the catch below and returns false.
            try
            {
                FastReport.Report report = new FastReport.Report();
                report.Load(Functions.ReportPath() + "PurchaseInvoice.frx");

                // The right joins keep the invoice row even when it has no cash transaction, in
                // which case BankName, BankAccount and the cashier columns come back null.
                // MainCurrency is escaped and added as a constant column, and a null currency
                // becomes an empty string.
                string tsql = "SELECT " + GV.gv.TableNames.TBL_ExpenseOnSales +
                    ".*, " + GV.gv.TableNames.TBL_CashTransactions + ".BankName, " + GV.gv.TableNames.TBL_CashTransactions + ".BankAccount, Cashiers.UserName AS CashierUsername, Cashiers.FullName AS CashierName, '" +
                    MySqlHelper.EscapeString(GV.gv.MainCurrency ?? "") + "' AS MainCurrency FROM " +
                    " (SELECT CT.* FROM " + GV.gv.TableNames.TBL_CashTransactions + " CT RIGHT JOIN " + GV.gv.TableNames.TBL_ExpenseOnSales +
                    " ON CT.ID=" + GV.gv.TableNames.TBL_ExpenseOnSales + ".PaymentCashID) AS " + GV.gv.TableNames.TBL_CashTransactions + "" +
                    " RIGHT JOIN " + GV.gv.TableNames.TBL_ExpenseOnSales + " ON " + GV.gv.TableNames.TBL_ExpenseOnSales + ".PaymentCashID = " + GV.gv.TableNames.TBL_CashTransactions + ".ID" +
                    " LEFT JOIN " + GV.gv.TableNames.TBL_Users + " AS Cashiers ON " + GV.gv.TableNames.TBL_CashTransactions + ".CashierID = Cashiers.ID" +
                    " WHERE " + GV.gv.TableNames.TBL_ExpenseOnSales + ".ID = " + InvoiceID;

                TDataSetStruct Invoice = DBUtils.GetDataSet(tsql);

                // A nonzero Result marks a failed query, and its LogMessage is written to the log
                // before the warning.
                if (Invoice.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Error EOS:" + Invoice.BasePackage.LogMessage);
                    DialogResult RezMessageBox = gf.pMessage(Resources.FILE_READ_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // The inner join returns only output rows whose EOSID equals the invoice ID and
                // that have a matching item group.
                tsql = string.Format("SELECT ItemGroups.ItemCode, ItemGroups.ItemName, ItemGroups.BarCode, " + GV.gv.TableNames.TBL_NewOutput +
                    ".*, ItemGroups.MANDATORYCATEGORY FROM ItemGroups INNER JOIN " + GV.gv.TableNames.TBL_NewOutput +
                    " ON ItemGroups.ID = " + GV.gv.TableNames.TBL_NewOutput + ".ItemGroupID WHERE " + GV.gv.TableNames.TBL_NewOutput +
                    ".EOSID = " + InvoiceID, GV.gv.UserData.LanguageID);

                TDataSetStruct Item = DBUtils.GetDataSet(tsql);

                if (Item.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Error Item:" + Item.BasePackage.LogMessage);
                    DialogResult RezMessageBox = gf.pMessage(Resources.FILE_READ_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // The query ends in "AND " on purpose, so each use must add one more condition. It
                // keeps input rows entered by buyer-group users whose RefNo and ItemGroupID match
                // an output row.
                string ExpiryDateQuery = "SELECT " + GV.gv.TableNames.TBL_LogPrices +
                    ".ExpiryDateEx AS ExpiryDateEx FROM " + GV.gv.TableNames.TBL_UserGroups + " INNER JOIN " + GV.gv.TableNames.TBL_Users +
                    " ON " + GV.gv.TableNames.TBL_UserGroups + ".ID = " + GV.gv.TableNames.TBL_Users + ".GroupID INNER JOIN " + GV.gv.TableNames.TBL_NewInput +
                    " INNER JOIN " + GV.gv.TableNames.TBL_LogPrices + " ON " + GV.gv.TableNames.TBL_NewInput + ".ID = " + GV.gv.TableNames.TBL_LogPrices + ".InputID ON " +
                    GV.gv.TableNames.TBL_Users + ".ID = " + GV.gv.TableNames.TBL_NewInput + ".UserID INNER JOIN " + GV.gv.TableNames.TBL_NewOutput + " ON " + GV.gv.TableNames.TBL_NewInput +
                    ".ItemGroupID = " + GV.gv.TableNames.TBL_NewOutput + ".ItemGroupID AND " + GV.gv.TableNames.TBL_NewInput + ".RefNo = " + GV.gv.TableNames.TBL_NewOutput +
                    ".EOSID WHERE (" + GV.gv.TableNames.TBL_UserGroups + ".IsBuyerGroup = 1) AND ";

                // Rows are changed in place in the Item dataset before it is registered, so the
                // report shows the filled-in expiry dates.
                foreach (DataRow i in Item.dataSet.Tables[0].Rows)
                {
                    // DBNull.ToString() gives an empty string, so both null and empty expiry
                    // values lead to the lookup.
                    if (i["ExpiryDateEx"].ToString() == "")
                    {
                        string ExpiryDateEx = "";
                        string ExpiryDateSql = "";
                        // The row's own LogPriceID is used when it has one, which narrows the
                        // match to one price-log entry. Otherwise every entry for the item group
                        // qualifies. Results are sorted by ExpiryDateEx, largest first.
                        if (i["LogPriceID"] != DBNull.Value) ExpiryDateSql = String.Format(ExpiryDateQuery + GV.gv.TableNames.TBL_LogPrices + ".ID={0} ORDER BY " + GV.gv.TableNames.TBL_LogPrices + ".ExpiryDateEx DESC", i["LogPriceID"].ToString());
                        else ExpiryDateSql = String.Format(ExpiryDateQuery + GV.gv.TableNames.TBL_NewOutput + ".ItemGroupID={0} ORDER BY " + GV.gv.TableNames.TBL_LogPrices + ".ExpiryDateEx DESC", i["ItemGroupID"].ToString());

                        TDataSetStruct ExpiryDate = DBUtils.GetDataSet(ExpiryDateSql);

                        try
                        {
                            // Values are joined with ", " after each one, so two rows A and B give
                            // "A, B, ". No rows gives an empty string. Any exception here leaves
                            // the cell as it was, and the loop moves on to the next item.
                            foreach (DataRow s in ExpiryDate.dataSet.Tables[0].Rows) { ExpiryDateEx = ExpiryDateEx + s["ExpiryDateEx"].ToString() + ", "; }
                            i["ExpiryDateEx"] = ExpiryDateEx;
                        }
                        catch
                        {
                        }
                    }
                }

                // Sorting by ID in descending order with LIMIT 1 picks the highest-ID fee row for
                // the user's language. If there is none, the table is empty.
                tsql = string.Format("SELECT RecycleFee.ID, RecycleFee.Percent, RecycleFee.Amount, RecycleFee.SuccessColor, RecycleFee.ErrorColor, RecycleFee.Info, RecycleFee.LanguageID FROM RecycleFee WHERE RecycleFee.LanguageID = {0} ORDER BY RecycleFee.ID DESC LIMIT 1", GV.gv.UserData.LanguageID);
                TDataSetStruct RecycleFee = DBUtils.GetDataSet(tsql);

                if (RecycleFee.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Error RecFee:" + RecycleFee.BasePackage.LogMessage);
                    DialogResult RezMessageBox = gf.pMessage(Resources.FILE_READ_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // ExportBy comes from the invoice's UserID and ImportedBy from its BuyerID. The
                // nested join fills the responsible person's name and Signatures columns only when
                // that user has a Signatures row.
                tsql = string.Format("SELECT Signatures.*, Users_2.FullName AS ImportedBy, Users_1.FullName AS ImportExportResponsiblePerson, " +
                    "Users.FullName AS ExportBy, " + GV.gv.TableNames.TBL_ExpenseOnSales + ".ID AS InvoiceID FROM " +
                    GV.gv.TableNames.TBL_UserGroups + " INNER JOIN Users ON " + GV.gv.TableNames.TBL_UserGroups + ".ID = Users.GroupID INNER JOIN " +
                    GV.gv.TableNames.TBL_ExpenseOnSales + " ON Users.ID = " + GV.gv.TableNames.TBL_ExpenseOnSales + ".UserID LEFT JOIN Users Users_1 INNER JOIN Signatures ON Users_1.ID = Signatures.UserID ON " +
                    GV.gv.TableNames.TBL_ExpenseOnSales + ".ResponsiblePersonID = Users_1.ID LEFT JOIN Users Users_2 ON " + GV.gv.TableNames.TBL_ExpenseOnSales + ".BuyerID = Users_2.ID WHERE " + GV.gv.TableNames.TBL_ExpenseOnSales + ".ID = {0};", InvoiceID);


                TDataSetStruct Sign = DBUtils.GetDataSet(tsql);

                // These names must match the data sources in PurchaseInvoice.frx, or the
                // template's bindings will not find the data.
                report.RegisterData(Invoice.dataSet, "PurchaseInvoice");
                report.RegisterData(Item.dataSet, "Item");
                report.RegisterData(RecycleFee.dataSet, "RecycleFee");
                report.RegisterData(Sign.dataSet, "Sign");

                // BarCode carries the barcode type from settings. When the type is empty,
                // stringBarCode is set to an empty string instead of generating barcode text.
                report.SetParameterValue("BarCode", SettingsFromDB.BarcodeType);
                if (SettingsFromDB.BarcodeType == "")
                    report.SetParameterValue("stringBarCode", string.Empty);
                else
                    report.SetParameterValue("stringBarCode", BarcodeUtils.GetBarcodeText(GV.gv.TableNames.TBL_ExpenseOnSales, InvoiceID));

                // With saveToDbOnly set, the report is prepared but not started, and the method
                // still returns true.
                if (!saveToDbOnly)
                {StartReport(report, true, modifkeys);}

                return true;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and the user sees the same file-read
                // warning as for a failed query.
                FileUtils.WriteInLogIMA("General Exception -> PrintPurchaseInvoice: " + ex.Message);
                DialogResult RezMessageBox = gf.pMessage(Resources.FILE_READ_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
    }
}

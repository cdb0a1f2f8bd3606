/*
 * Static helpers that write, read and check invoice book lines in the database. The insert and
 * edit methods fill named database commands with typed parameters taken from their arguments, the
 * current user's ID and a DataRow. They attach each command to the shared DBUtils.dbTransaction,
 * so a caller must open that transaction first and commit or roll it back afterwards.
 * BookingOnBank refuses a year already present in InvoiceJournal and then pre-fills an edit dialog
 * from a BookingSaldo row. GetInvoiceHeaderAmounts reads header debit totals.
 * CheckBookLineProtection returns a status struct whose Result is 0 only when every check passes.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using System.Data;


namespace A
{
    partial class BookingInvoiceFunctions
    {
        static public void ResetBookLine(int bookLineId)
        {
        }

        #region " INSERT - Booking Functions "
        /// <summary>
        /// Inserts one invoice book line through the INSERT_INVOICE_BOOKLINE command inside the
        /// shared transaction and returns true once the command runs without throwing. The same
        /// date argument feeds both pDate, as a date-time, and pPaymentDate, as a date, so the
        /// payment date always equals the booking date. Any exception is written to the IMA log
        /// under the "WriteInvoiceLine" prefix and the method returns false without showing a
        /// message, so the caller decides how to report the failure and whether to roll back.
        /// </summary>
        static bool InsertInvoiceBookLine(object date,
                                                                            object document,
                                                                            object generalLedgerAccountId,
                                                                            object partnerId,
                                                                            object amount,
                                                                            object amountLcy,
                                                                            object saldo,
                                                                            object saldoLcy,
                                                                            int bookLineType,
                                                                            object description,
                                                                            object bookLineId)
        {
            try
            {
                DbCommand cmd = DatabaseUtils.DBUtils.CommandInsert();
                cmd.CommandText = "INSERT_INVOICE_BOOKLINE";

                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pUser", GV.gv.UserData.ID));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDateTime("pDate", date));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("pDocument", document));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pGeneralLedgerAccountId", generalLedgerAccountId));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pPartnerId", partnerId));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("pAmount", amount));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("pAmount_LCY", amountLcy));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("pSaldo", saldo));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("pSaldo_LCY", saldoLcy));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("pPaymentDate", date));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("pDescription", description));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pBookLineType", bookLineType));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pBookLineId", bookLineId));
                // Without this assignment the command would run outside the caller's transaction,
                // and a later rollback would not undo the insert.
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                int trn = cmd.ExecuteNonQuery();
                return true;
            }
            catch (System.Exception excep)
            {
                ima.FileUtils.WriteInLogIMA("WriteInvoiceLine -- " + excep.Message);
                return false;
            }
        }
        #endregion


        #region " INSERT - Booking Functions "
        /// <summary>
        /// Checks that nothing is booked yet for the year of dateValue, then opens the journal-line
        /// dialog for the following year, pre-filled from the first BookingSaldo row with Subsystem
        /// 3, RowKindId 14 and the given Puel. It returns true only when the dialog was set up and
        /// not cancelled. Any exception, including one thrown because the BookingSaldo query
        /// returned no rows and Rows[0] is missing, is logged and shown to the user, and the method
        /// returns false.
        /// </summary>
        static bool BookingOnBank(int puel, int dateValue, int customerId, int currencyId)
        {
            try
            {
                // dateValue is converted with IntToDate and only its year is compared; any
                // InvoiceJournal row in that year stops the method before any dialog opens.
                Utils.Definitions.TDataSetStruct journalYears = DatabaseUtils.DBUtils.GetDataSet("SELECT Year FROM InvoiceJournal WHERE Year=" + Utils.gf.IntToDate(dateValue).Year);
                if (journalYears.dataSet.Tables[0].Rows.Count != 0)
                {
                    Utils.gf.pMessage("Den här datan är redan tillförd tidigare -- du kommer inte duplicera doubletterna igen.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // Only the first returned row is used below, for the currency mode, ledger
                // account, debit and local-currency debit values.
                Utils.Definitions.TDataSetStruct posts1 = DatabaseUtils.DBUtils.GetDataSet("SELECT FCY_Currency_Mode_id,GeneralLedgerAccountId,CustomerId,Debit,Debit_LCY FROM BookingSaldo WHERE Subsystem=3 AND RowKindId=14 AND Puel=" + puel);
                //dialogue
                ima.dlgOpenJLEdit dJL = new ima.dlgOpenJLEdit();
                // If dateValue falls in year Y, the dialog is set up for year Y+1.
                // decimal.MinValue is the fallback passed for the currency mode when the column
                // cannot be read as a decimal. A non-zero return skips pre-filling and goes to the
                // insert-error branch.
                int dResult = dJL.Setup(-1, Utils.gf.IntToDate(dateValue).Year + 1, ima.FinFunc.GetObjValDecimal(posts1.dataSet.Tables[0].Rows[0]["FCY_Currency_Mode_id"], decimal.MinValue, false), false);

                if (dResult == 0)
                {
                    ima.Functions.SetComboValue(dJL.cbxGla, posts1.dataSet.Tables[0].Rows[0]["GeneralLedgerAccountId"]);
                    dJL.cbxPartner.SelectedValue = customerId;
                    // The sign of Debit_LCY picks the side. A value of 0 or more fills the debit
                    // fields, while a negative value such as -250 puts 250 into Credit_LCY. The
                    // foreign-currency amount and the currency are filled only when currencyId is
                    // above 0.
                    if (ima.FinFunc.GetObjValDecimal(posts1.dataSet.Tables[0].Rows[0]["Debit_LCY"], 0) >= 0)
                    {
                        dJL.tbDebit_LCY.Text = ima.Functions.MakeDouble(ima.FinFunc.GetObjValDecimal(posts1.dataSet.Tables[0].Rows[0]["Debit_LCY"], 0));
                        if (currencyId > 0)
                        {
                            dJL.tbDebit.Text = ima.Functions.MakeDouble(ima.FinFunc.GetObjValDecimal(posts1.dataSet.Tables[0].Rows[0]["Debit"], 0));
                            dJL.cbxCurrency.SelectedValue = currencyId;
                        }
                    }
                    else
                    {
                        dJL.tbCredit_LCY.Text = ima.Functions.MakeDouble(Math.Abs(ima.FinFunc.GetObjValDecimal(posts1.dataSet.Tables[0].Rows[0]["Debit_LCY"], 0)));
                        if (currencyId > 0)
                        {
                            dJL.tbCredit.Text = ima.Functions.MakeDouble(Math.Abs(ima.FinFunc.GetObjValDecimal(posts1.dataSet.Tables[0].Rows[0]["Debit"], 0)));
                            dJL.cbxCurrency.SelectedValue = currencyId;
                        }
                    }
                    DialogResult dR = dJL.ShowDialog();
                    // The check reads dJL.DialogResult rather than dR; a Cancel result makes the
                    // method return false.
                    if (dJL.DialogResult == DialogResult.Cancel) return false;
                }
                else
                {
                    ima.Functions.ShowInsertError();
                    return false;
                }
                return true;
            }
            catch (System.Exception excep)
            {
                ima.FileUtils.WriteInLogIMA("BookingOnBanb -- " + excep.Message);
                DialogResult result1 = Utils.gf.pMessage("Transaktionen avbröts pga okänt fel!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }


        /// <summary>
        /// Validates the ledger account and partner, then runs EDIT_BookingLine in the shared
        /// transaction. Most parameters come from the given DataRow and the rest from the
        /// arguments. If validation fails, nothing is sent to the database: a message is shown, the
        /// account is logged and the method returns false. bookLineId defaults to -1 when omitted.
        /// Exceptions are logged and shown, and the method returns false, so callers should not
        /// show a second message.
        /// </summary>
        public static bool EditBookingLine(DateTime date,
                                                                                        DataRow row,
                                                                                        object generalLedgerAccountId,
                                                                                        object partnerId,
                                                                                        object amount,
                                                                                        object amountLcy,
                                                                                        object saldo,
                                                                                        object saldoLcy,
                                                                                        Defs.LocalDef.BookLineType bookLineType,
                                                                                        object signed,
                                                                                        int paymentDate,
                                                                                        bool inClosedRoundingPeriod,
                                                                                        int projectId,
                                                                                        bool removeFromThis,
                                                                                        int bookLineId= -1)
        {
            if (!ima.Functions.BeforeBookingValidations(generalLedgerAccountId, partnerId))
            {
                DialogResult result1 = Utils.gf.pMessage("Transaktionen avbröts, se loggfilen.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ima.FileUtils.WriteInLogIMA("EDIT_BookingLine Invoice is NOT balanced " + generalLedgerAccountId + "!!");
                return false;
            }
            try
            {
                DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
                cmd.CommandText = "EDIT_BookingLine";
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pBookLineId", bookLineId));
                // Every row column read here must exist in the DataRow's table, otherwise the
                // indexer throws and the catch block reports the edit as failed.
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pComments", row["CommentsId"]));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pUser", GV.gv.UserData.ID));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDateTime("pDate", date));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("pDocument", row["Document"].ToString()));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pGeneralLedgerAccountId", generalLedgerAccountId));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pPartnerId", partnerId));
                // Amounts and balances are sent as decimal parameters here, whereas
                // InsertInvoiceBookLine sends them as double.
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("pAmount", amount));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("pAmount_LCY", amountLcy));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("pSaldo", saldo));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("pSaldo_LCY", saldoLcy));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pFunctionalityId", row["FunctionalityId"]));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pSubSystemId", row["SubSystemId"]));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pSubKey", row["SubKey"]));
                // The pDueDate parameter is filled from the PartnerDueDays column, the same column
                // that CheckBookLineProtection uses in its protection query.
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pDueDate", row["PartnerDueDays"]));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pRowKindId", row["RowKindId"]));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pPuel", row["Puel"]));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pCurrencyId", row["CurrencyId"]));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("pPaymentDate", paymentDate));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("pMexFrom", row["MexFrom"]));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("pDescription", row["Description"].ToString()));
                // The enum is cast to its integer value and goes through GetDBParamInt32, not the
                // BiggerThan0 variant used for most of the other ids.
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("pBookLineType", (int)bookLineType));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pInClosedTurnoverId", row["InClosedTurnoverId"]));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pSigned", signed));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("pNote", row["Note"]));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("pInClosedRoundingPeriod", inClosedRoundingPeriod));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("pRemoveFromThis", removeFromThis));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("pProjectId", projectId));
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception excep)
            {
                ima.FileUtils.WriteInLogIMA("EDIT INVOICE ROW -- " + excep.Message);
                DialogResult result = Utils.gf.pMessage("Transaktionen avbröts pga okänt fel!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }
        #endregion

        #region " UPDATE - Booking Functions "
        /// <summary>
        /// Returns the Debit and Debit_LCY values of the InvoiceJournal row with the given
        /// BookLineId. Both amounts start at 0 and stay 0 when the lookup fails.
        /// </summary>
        static public Defs.LocalDef.InvoiceHeaderAmounts GetInvoiceHeaderAmounts(int bookLineId)
        {
            Defs.LocalDef.InvoiceHeaderAmounts hAmounts;
            hAmounts = new Defs.LocalDef.InvoiceHeaderAmounts();

            hAmounts.AmountInVAT = 0;
            hAmounts.AmountInVAT_LCY = 0;
            try
            {
                Utils.Definitions.TDataSetStruct header = DatabaseUtils.DBUtils.GetDataSet("SELECT Debit,Debit_LCY FROM invoicejournal WHERE BookLineId=" + bookLineId);
                // A failed query is only logged, and reading continues. With no result rows,
                // Rows[0] then throws, the exception is caught below, and both amounts remain 0.
                if (header.BasePackage.Result != 0)
                {
                    ima.FileUtils.WriteInLogIMA("GetInvoiceHeaderAmounts - " + header.BasePackage.LogMessage);
                }

                // Convert.ToDecimal throws on DBNull. If Debit converts but Debit_LCY does not,
                // the result carries the Debit value with AmountInVAT_LCY still 0.
                hAmounts.AmountInVAT = Convert.ToDecimal(header.dataSet.Tables[0].Rows[0]["Debit"]);
                hAmounts.AmountInVAT_LCY = Convert.ToDecimal(header.dataSet.Tables[0].Rows[0]["Debit_LCY"]);

            }
            catch (Exception excep)
            {
                ima.FileUtils.WriteInLogIMA("ima.Functions.GetInvoiceHeaderAmounts - Failure to reach header of booking Bookline " + excep.Message);


            }
            return hAmounts;
        }

        /// <summary>
        /// Runs the protection checks in order and returns at the first failure. Closed-period
        /// mismatch gives Result 101, a failed protection query gives 102 and a protected line
        /// found gives 103; these first three checks run only for rows whose EditMode is "edit". A
        /// non-zero result from the final protection call is returned as is. Result 0 means every
        /// check passed.
        /// </summary>
        static Utils.Definitions.TBaseStruct CheckBookLineProtection(DataRow row)
        {
            Utils.Definitions.TBaseStruct result2;
            result2 = new Utils.Definitions.TBaseStruct();

            result2.Result = 0;
            
            if (row["EditMode"].ToString() == "edit")
            {
                // 0 is the fallback passed for both columns. For example, with ClosingPeriodId
                // null and InClosedPeriodId 7, the comparison is 0 against 7, so the method
                // returns 101.
                int closingPeriodId = ima.FinFunc.GetObjValInt(row["ClosingPeriodId"],0);
                int inClosedPeriodId = ima.FinFunc.GetObjValInt(row["InClosedPeriodId"], 0);
                if (closingPeriodId != inClosedPeriodId)
	            {
		            result2.LogMessage = "";
	                result2.Result = 101;
	                return result2;
            	}
            }
            if (row["EditMode"].ToString() == "edit")
            {
                // Looks for BookLine rows whose ChildProtectedBookLineFrozen equals this row's
                // PartnerDueDays, with -1 passed as the fallback when that value cannot be read as
                // an int.
                Utils.Definitions.TDataSetStruct protectedRows = DatabaseUtils.DBUtils.GetDataSet("SELECT BookLineId FROM BookLine WHERE ChildProtectedBookLineFrozen IN (" + ima.FinFunc.GetObjValInt(row["PartnerDueDays"], -1) + ")");
                if (protectedRows.BasePackage.Result != 0)
                {
                    ima.FileUtils.WriteInLogIMA("CheckBookLineProtection -- " + protectedRows.BasePackage.LogMessage);
                    result2.LogMessage = "";
                    result2.Result = 102;
                    return result2;
                }
                if (protectedRows.dataSet.Tables[0].Rows.Count > 0)
                {
                    result2.Result = 103;
                    // Only this code sets UserMessage, built from the translated label followed by
                    // the row's Note.
                    result2.UserMessage = Utils.pLanguageClass.lngMain.TranslateOneValue("Protected booking line") + ": " + row["Note"];
                    return result2;
                }
            }

            Utils.Definitions.TBaseStruct protectionResult;
            // Edit rows and new rows go through different protection routines, both called with
            // -1, ToNewYear (with -1 as its fallback) and 4. A non-zero result also shows a
            // warning box before it is returned.
            if (row["EditMode"].ToString() == "edit") 
                protectionResult = c04bbf51835318238284101f3f1f34dc1(row, -1, ima.FinFunc.GetObjValInt(row["ToNewYear"], -1) , 4);
            else protectionResult = NewBookLineProtection(row, -1, ima.FinFunc.GetObjValInt(row["ToNewYear"], -1), 4);
            if (protectionResult.Result != 0)
            {
                DialogResult resultHelper5 = Utils.gf.pMessage("Transaktionen areav protektat - tag bort först obehörighet", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return protectionResult;
            }
            return result2;
        }
        
        #endregion
    }
}

/*
 * Helpers for booking journal lines. They rewrite a tBook line from a DataRow, stamp an assignment
 * header with the current user, read an invoice's VAT-inclusive totals, link a fixed-asset journal
 * line to a tFA record through dialogs with an optional printed report, and prefill an
 * opening-balance journal entry. Every write command is attached to the shared
 * DatabaseUtils.DBUtils.dbTransaction and nothing here commits or rolls it back, so the caller
 * must have begun it and must end it afterwards. The acting user always comes from
 * GV.gv.UserData.ID. Most failures are written with FileUtils.WriteInLogIMA and reported to the
 * caller as false or -1 rather than thrown.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using ima;

namespace Journal
{
    internal partial class JournalBookingHelper
    {
        /// <summary>
        /// Rewrites the tBook line whose ID is id, taking the amounts, date, client and transaction
        /// number from the arguments and the remaining columns from row. It returns false when the
        /// pre-booking check refuses or any exception is caught, and true once the command has run,
        /// whatever number of rows it changed.
        /// </summary>
        private static bool UpdateDataRow(System.DateTime dateIn, System.Data.DataRow row, object id, object clientId, object debit, object credit, object debitLcy, object creditLcy, Defs.LocalDef.BookLineType bookLineType, object transactionNo, int dateReference, bool flag, int glTransactionId, bool anyPayment)
        {
            
            // This gate runs before any database work, so a refusal writes nothing; the user gets
            // a message and the caller gets false.
            if (!Functions.BeforeBookingValidations(id, clientId))
        {
            DialogResult r = Utils.gf.pMessage("Sorry, you cannot carry out this operation at this time, the database is being modified. Please, try again in a few minutes.",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation,
                                    "");
            FileUtils.WriteInLogIMA("DlgAuxOpenJL.dbInsertDataRow - DB needs updating. User : " + id + ".");
            return false;
        }

            // GetObjValInt falls back to -1 when the cell can't be read as an int; glId is later
            // bound as @BookMonth.
            int glId = FinFunc.GetObjValInt(row["GlId"], -1);
            int glTransactionIdFromRow = FinFunc.GetObjValInt(row["GLTransactionID"], -1);
            try
            {
                DbCommand command = DatabaseUtils.DBUtils.CommandUpdate();
                // The row is matched only by @ID, so the update touches at most one tBook line.
                // The VAT columns and DocumentNo are set from the row's own values.
                command.CommandText = @"update tBook set GlId = @GlId, AcCode = @AcCode, UserId = @UserId, DateIn = @DateIn,
                                                                FiscalNo = @FiscalNo, CliId = @CliId, CurrencyId = @CurrencyId, Debit = @Debit,
                                                                Credit = @Credit, Debit_LCY = @Debit_LCY, Credit_LCY = @Credit_LCY,
                                                                Debit_VAT_LCY = @Debit_VAT_LCY,Credit_VAT_LCY = @Credit_VAT_LCY,
                                                                DocumentNo = @DocumentNo, DocumentType = @DocumentType,                                                                   
                                                                AnyPayment = @AnyPayment,                                                                  
                                                                TransactionNo = @TransactionNo
                                                                where ID=@ID";
                // The cell is turned into text with ToString before it is bound, so the column
                // value is passed as a string whatever its type in the DataRow.
                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamString("@AcCode", row["AcCode"].ToString()));
                
                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@GlId", row["GlId"]));                

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@UserId", GV.gv.UserData.ID));
               
                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamDateTime("@DateIn", dateIn));

                // @FiscalNo and @DocumentNo are both taken from row["DocumentNo"], so after the
                // update the two columns hold the same text.
                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamString("@FiscalNo", row["DocumentNo"].ToString()));

                // @ID comes from the id argument rather than from the row, and it alone decides
                // which tBook line is rewritten.
                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@ID", id));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@CliId", clientId));
             
                // Debit, Credit and their LCY versions come from the arguments, while the VAT
                // amounts below are read from the row; a caller that changes amounts must pass all
                // four.
                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamDecimal("@Debit", debit));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamDecimal("@Credit", credit));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamDecimal("@Debit_LCY", debitLcy));
                
                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamDecimal("@Credit_LCY", creditLcy));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamDecimal("@Debit_VAT_LCY", row["Debit_VAT_LCY"]));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamDecimal("@Credit_VAT_LCY", row["Credit_VAT_LCY"]));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamString("@DocumentNo", row["DocumentNo"].ToString()));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@DocumentType", row["DocumentType"]));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@CurrencyId", row["CurrencyId"]));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@BookLineType", row["BookLineType"]));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@Param15", row["Id"]));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@Param16", row["Column16"]));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@Param17", row["Column17"]));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@Param18", row["Column18"]));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamDate("@DateReference", dateReference));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamDate("@BookMonth", glId));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamString("@ProductNo", row["ProductNo"].ToString()));

                // The enum is bound by its underlying integer value.
                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamInt32("@Param22", (int)bookLineType));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@Param23", row["Column23"]));

                command.Parameters.Add(
                           DatabaseUtils.DBUtils.GetDBParamString("@Details", row["Details"]));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@TransactionNo", transactionNo));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamBool("@AnyPayment", anyPayment));

                command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@GLTransactionID", glTransactionId));

                // Joining the shared transaction makes this update commit or roll back together
                // with the rest of the caller's booking.
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                // rowsAffected is not inspected, so an id that matches no line still leads to
                // true.
                int rowsAffected = command.ExecuteNonQuery();

                return true;
            }
            catch(Exception e)
            {
                // The exception is logged and shown, and false is returned; no rollback happens
                // here, so the open transaction is left for the caller to handle.
                FileUtils.WriteInLogIMA("DlgAuxOpenJL.dbInsertaDataRow - Error: " + e.Message );
                DialogResult r = Utils.gf.pMessage("There has been an error in the application, please contact ValtaTec.",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation,
                            "");               
                return false;
            }
        }
        /// <summary>
        /// Records who last touched the header headerId and when, inside the shared transaction. It
        /// has no try/catch, so a database error propagates to the caller.
        /// </summary>
        private static void UpdateAssJJHeader(int id, int headerId)
        {
            DbCommand command = DatabaseUtils.DBUtils.CommandUpdate();

            // Clearing first means the command starts empty whatever CommandUpdate hands back.
            command.Parameters.Clear();
            // getdate() takes the time from the database server's clock, not from the client
            // machine.
            command.CommandText = @"update tAssJJHeader set UserIdCar = @UserIdCar, DateCar = getdate() 
                                                where Id = @HeaderId";

            command.Parameters.Add(
                            DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@UserIdCar", GV.gv.UserData.ID));

            command.Parameters.Add(
                           DatabaseUtils.DBUtils.GetDBParamInt32("@Id", id));

            command.Parameters.Add(
                           DatabaseUtils.DBUtils.GetDBParamInt32("@HeaderId", headerId));

            command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
            int rowsAffected = command.ExecuteNonQuery();
        }
        /// <summary>
        /// Reads AmountInVAT and AmountInVAT_LCY for one invoice header from vAssSJ. Any failure
        /// leaves both at 0, so a caller can't tell a missing header from a real zero total. For
        /// example, a headerId with no row makes Rows[0] throw, the catch logs it, and {0, 0} is
        /// returned.
        /// </summary>
        private static Defs.LocalDef.InvoiceHeaderAmounts GetSJAmounts(int headerId)
        {
            Defs.LocalDef.InvoiceHeaderAmounts amounts = default(Defs.LocalDef.InvoiceHeaderAmounts);
            amounts.AmountInVAT = 0;
            amounts.AmountInVAT_LCY = 0;
            try
            {
                // headerId is an int, so the concatenated text holds only digits and an optional
                // minus sign.
                Utils.Definitions.TDataSetStruct data = DatabaseUtils.DBUtils.GetDataSet("Select AmountInVAT, AmountInVAT_LCY from vAssSJ where InvoiceHeaderId = " + headerId);
                // A non-zero Result is logged, but reading still continues; if the table is then
                // missing or empty, the exception lands in the catch below.
                if (data.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("dlgAuxOpenJL.getSDBook - Error: " + data.BasePackage.LogMessage);
                }
                // Only the first returned row is used; further rows for the same header are
                // ignored.
                amounts.AmountInVAT = Convert.ToDecimal(data.dataSet.Tables[0].Rows[0]["AmountInVAT"]);
                amounts.AmountInVAT_LCY = Convert.ToDecimal(data.dataSet.Tables[0].Rows[0]["AmountInVAT_LCY"]);
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("dlgAuxOpenJL.getSDBook - Error: " + e.Message);
            }
            return amounts;
        }
        /// <summary>
        /// Makes a new fixed asset (tFA) from the journal line (its document number, amount and date)
        /// and links the line to it (tBook.RecordId), inside the shared transaction. Returns the new
        /// asset's id, or -1 when nothing was written.
        /// </summary>
        private static int sumDataNewFA(DataRow row)
        {
            try
            {
                DbCommand command = DatabaseUtils.DBUtils.CommandInsert();
                // LAST_INSERT_ID() returns the key just generated on this connection, which
                // ExecuteScalar reads as the first column of the first row.
                command.CommandText = @"insert into tFA (Name, Amount, DateIn, RecordId) values (@Name, @Amount, @DateIn, @RecordId); SELECT LAST_INSERT_ID();";
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@Name", row["DocumentNo"].ToString()));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("@Amount", row["Debit"]));
                // The date is bound as an int, with -1 when the row's DateIn can't be read as one.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@DateIn", FinFunc.GetObjValInt(row["DateIn"], -1)));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@RecordId", row["Id"]));
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                // The new asset id has to be read here, before the second command, because that
                // command stores it on the book line.
                int faId = Convert.ToInt32(command.ExecuteScalar());

                DbCommand link = DatabaseUtils.DBUtils.CommandInsert();
                link.CommandText = @"update tBook set RecordId=@RecordId where id=@Id";
                link.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@Id", row["Id"]));
                link.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@RecordId", faId));
                link.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                link.ExecuteNonQuery();
                return faId;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("dlgAuxOpenJL.sumDataNewFA - Error: " + e.Message);
                // -1 is the value CheckFixedAsset tests to skip printing. If the second command
                // fails, the tFA row inserted above stays in the shared transaction.
                return -1;
            }
        }
        /// <summary>
        /// Runs only for lines whose account code starts with "FA". A new asset is created through
        /// sumDataNewFA. An existing asset without a RecordId gets this book line linked to it,
        /// while one that already has a RecordId goes through the new-value and value-change
        /// dialogs. In either existing case faId becomes the combo's selected id, so printing is
        /// offered unless creating a new asset failed.
        /// </summary>
        private static void CheckFixedAsset(DataRow row)
        {
            // StartsWith is case-sensitive, so an account code beginning with "fa" is not treated
            // as a fixed asset.
            if (row["AcCode"].ToString().StartsWith("FA"))
            {
                dlgSelectFA selectDialog = new dlgSelectFA();
                selectDialog.lblName.Text = row["DocumentNo"].ToString();
                selectDialog.lblAmount.Text = Functions.MakeDouble(row["Debit"]);

                DialogResult selectResult = selectDialog.ShowDialog();

                // Cancelling the selection dialog skips both the asset handling and the print
                // prompt.
                if (selectDialog.DialogResult == DialogResult.OK)
                {
                    int faId = -1;

                    if (selectDialog.rbNew.Checked)
                    {
                        faId = sumDataNewFA(row);
                    }
                    else
                    {
                        // Rows[0] assumes the selected asset still exists; if it does not, the
                        // IndexOutOfRangeException leaves this method unhandled.
                        Utils.Definitions.TDataSetStruct faData = DatabaseUtils.DBUtils.GetDataSet("Select RecordId from tFA where Id = " + Functions.ComboSelValue(selectDialog.cbxFA));
                        faId = Functions.ComboSelValue(selectDialog.cbxFA);
                        // A non-null RecordId means the asset is already tied to a book line. In
                        // that case the invoice is recorded as an added value instead of
                        // relinking, and tBook.RecordId for this line is not changed.
                        if (faData.dataSet.Tables[0].Rows[0]["RecordId"] != DBNull.Value)
                        {
                            dlgFANewValue newValueDialog = new dlgFANewValue();
                            newValueDialog.DateFromInvoice = FinFunc.GetObjValInt(row["DateIn"], -1);
                            newValueDialog.AmountFromInvoice = Convert.ToDouble(row["Debit"]);
                            // The invoice date and debit are handed to the dialog before Setup, so
                            // they are available when Setup runs; setupResult is not checked.
                            int setupResult = newValueDialog.Setup(Functions.ComboSelValue(selectDialog.cbxFA));

                            DialogResult newValueResult = newValueDialog.ShowDialog();

                            if (newValueDialog.DialogResult == DialogResult.OK)
                            {
                                dlgFAValueChange valueChangeDialog = new dlgFAValueChange();
                                // The Last*RecID values and AddedValue come from the dialog the
                                // user just confirmed, so this dialog only opens after an OK
                                // there.
                                valueChangeDialog.Setup(Functions.ComboSelValue(selectDialog.cbxFA), newValueDialog.LastAccRecID,
                                            newValueDialog.LastTaxRecID, newValueDialog.LastValueChangeRecID, newValueDialog.AddedValue,
                                            newValueDialog.LastAmortDate, -1);

                                DialogResult valueChangeResult = valueChangeDialog.ShowDialog();
                                valueChangeDialog.Dispose();
                            }

                            newValueDialog.Dispose();
                        }
                        else
                        {
                            //Asociar el Book.RecordId con el id del tFA
                            DbCommand command = DatabaseUtils.DBUtils.CommandInsert();
                            command.CommandText = @"update tBook set RecordId=@RecordId where id=@Id";
                            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@Id", row["Id"]));
                            command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@RecordId", Functions.ComboSelValue(selectDialog.cbxFA)));
                            command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                            int rowsAffected = command.ExecuteNonQuery();

                        }
                    }

                    // Every existing-asset path sets faId to the combo's id, so only a failed
                    // sumDataNewFA (-1) skips the question.
                    if (faId != -1)
                    {
                        if (Utils.gf.pMessage("¿Desea imprimir la postal de compra?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
                        {
                            // The finally block disposes the loading dialog on every exit,
                            // including the early returns after a dataset error.
                            dlgLoadDataMsg loadingDialog = new dlgLoadDataMsg();
                            try
                            {
                                loadingDialog.Show();
                                loadingDialog.Refresh();
                                // The four datasets are fetched in turn, and the first one that
                                // fails stops the whole print with a log entry and a message.
                                Utils.Definitions.TDataSetStruct company = FixedAssets.GetDataSetForFADataReport("Company", faId);
                                if (company.BasePackage.Result != 0)
                                {
                                    FileUtils.WriteInLogIMA("dlgAuxOpenJL.frm DataSet Company error : " + company.BasePackage.LogMessage);
                                    DialogResult companyError = Utils.gf.pMessage("dlgAuxOpenJL.frm DataSet Company error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                                    return;
                                }
                                Utils.Definitions.TDataSetStruct address = FixedAssets.GetDataSetForFADataReport("Addr", faId);
                                if (address.BasePackage.Result != 0)
                                {
                                    FileUtils.WriteInLogIMA("dlgAuxOpenJL.frm DataSet Addr error : " + address.BasePackage.LogMessage);
                                    DialogResult addressError = Utils.gf.pMessage("dlgAuxOpenJL.frm DataSet Addr error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                                    return;
                                }
                                Utils.Definitions.TDataSetStruct header = FixedAssets.GetDataSetForFADataReport("Header", faId);
                                if (header.BasePackage.Result != 0)
                                {
                                    FileUtils.WriteInLogIMA("dlgAuxOpenJL.frm DataSet Header error : " + header.BasePackage.LogMessage);
                                    DialogResult headerError = Utils.gf.pMessage("dlgAuxOpenJL.frm DataSet Header error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                                    return;
                                }
                                Utils.Definitions.TDataSetStruct lines = FixedAssets.GetDataSetForFADataReport("Lines", faId);
                                if (lines.BasePackage.Result != 0)
                                {
                                    FileUtils.WriteInLogIMA("dlgAuxOpenJL.frm DataSet Lines error : " + lines.BasePackage.LogMessage);
                                    DialogResult linesError = Utils.gf.pMessage("dlgAuxOpenJL.frm DataSet Lines error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                                    return;
                                }
                                FastReport.Report report = new FastReport.Report();
                                // The names given to RegisterData match the section names passed
                                // to GetDataSetForFADataReport, and the report file binds its data
                                // by these names.
                                report.RegisterData(company.dataSet, "Company");
                                report.RegisterData(address.dataSet, "Addr");
                                report.RegisterData(header.dataSet, "Header");
                                report.RegisterData(lines.dataSet, "Lines");
                                // The template path is built from Functions.ReportPath() with a
                                // fixed subfolder and file name.
                                report.Load(Functions.ReportPath() + "\\SyneRen\\rptFAGreetings.frx");

                                // The loading dialog is closed before the report starts, so it
                                // doesn't stay on top of the preview or print.
                                loadingDialog.Close();
                                // Control.ModifierKeys is read at this moment, so keys held down
                                // while the report starts are what StartReportWithOption receives.
                                PrintReports.StartReportWithOption(report, true, Control.ModifierKeys);
                            }
                            finally
                            {
                                loadingDialog.Dispose();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prefills an opening journal line for the year after date's year from the tSJHeader row
        /// headerId, then lets the user edit it. It returns false when that year already has
        /// periods, when Setup fails, when the user cancels or when an exception occurs, and true
        /// otherwise.
        /// </summary>
        private static bool AddOpeningJournalLine(int date, int headerId, int currencyId, int partnerId)
        {
            try
            {
                // Any tBookPeriods row for the year counts as closed. For example, a date in year
                // Y queries BookYear = Y, and a single match stops the method.
                Utils.Definitions.TDataSetStruct periods = DatabaseUtils.DBUtils.GetDataSet("Select * From tBookPeriods Where BookYear = " + Utils.gf.IntToDate(date).Year);
                if (periods.dataSet.Tables[0].Rows.Count != 0)
                {
                    DialogResult closedResult = Utils.gf.pMessage("The year to enter is closed.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    return false;
                }
                // Rows[0] assumes the header exists; a missing header throws and ends in the catch
                // with false.
                Utils.Definitions.TDataSetStruct header = DatabaseUtils.DBUtils.GetDataSet("Select * From tSJHeader Where Id = " + headerId);
                dlgOpenJLEdit editDialog = new dlgOpenJLEdit();
                // The dialog gets the following year (Y + 1), and the header's AmountLCY with -1
                // as the fallback when it can't be read.
                int setupResult = editDialog.Setup(-1, Utils.gf.IntToDate(date).Year + 1, FinFunc.GetObjValDecimal(header.dataSet.Tables[0].Rows[0]["AmountLCY"], -1, false), false);
                // 0 is the only Setup result treated as success; any other value shows the insert
                // error and returns false.
                if (setupResult == 0)
                {
                    Functions.SetComboValue(editDialog.cbxGla, header.dataSet.Tables[0].Rows[0]["GlId"]);
                    Functions.SetComboValue(editDialog.cbxPartner, partnerId);
                    editDialog.cbxCurrency.SelectedValue = currencyId;
                    // The sign of AmountLCY picks the side. For example, -150 puts 150 in
                    // Debit_LCY, while 200, and also 0, goes to Credit_LCY.
                    if (FinFunc.GetObjValDecimal(header.dataSet.Tables[0].Rows[0]["AmountLCY"]) < 0)
                    {
                        editDialog.tbDebit_LCY.Text = Functions.MakeDouble(Math.Abs(FinFunc.GetObjValDecimal(header.dataSet.Tables[0].Rows[0]["AmountLCY"])));
                        // The foreign-currency amount is filled only when a currency id above 0 is
                        // given; otherwise only the LCY field is set.
                        if (currencyId > 0)
                        {
                            editDialog.tbDebit.Text = Functions.MakeDouble(Math.Abs(FinFunc.GetObjValDecimal(header.dataSet.Tables[0].Rows[0]["Amount"])));
                            editDialog.cbxCurrency.SelectedValue = currencyId;
                        }
                    }
                    else
                    {
                        editDialog.tbCredit_LCY.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(header.dataSet.Tables[0].Rows[0]["AmountLCY"]));
                        if (currencyId > 0)
                        {
                            editDialog.tbCredit.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(header.dataSet.Tables[0].Rows[0]["Amount"]));
                            editDialog.cbxCurrency.SelectedValue = currencyId;
                        }
                    }
                    editDialog.ShowDialog();
                    // Only Cancel counts as failure, so any other closing result returns true.
                    if (editDialog.DialogResult == DialogResult.Cancel)
                        return false;
                }
                else
                {
                    Functions.ShowInsertError();
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("dlgOpenJL.frm addJl - Error: " + e.Message);
                Utils.gf.pMessage("There has been an error.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
            }
            // Reached only after an exception, once it has been logged and shown to the user.
            return false;
        }
    }
}

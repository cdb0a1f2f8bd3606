/*
 * Records bank statement lines in a bank import job and links them to entries or tasks whose
 * invoices they pay. The nested static class writes the job row and the line-to-invoice link. Two
 * event handlers use it. One edits the current grid line in a dialog and then removes it. The
 * other turns the checked rows of an auto-matching dialog into new import lines inside one
 * transaction. Both handlers share the form's importID, which stays -1 until the first job is
 * created and is then reused, so a job always exists before any line is written.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using global::Utils;
using ima.Financial.Bank.BankImport;

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneral : Repository.frmChildBase 
    {
        // The import jobs (bankimport) and their lines (bankimportline).
        private static class dbImportBankJournals
        {
            /// <summary>
            /// Makes the import job of a statement of the bank account: its id, -1 when it cannot
            /// be saved.
            /// </summary>
            public static int CreateBankImportJob(int bankAccountID, int statementDate, string fileName, int bankID)
            {
                // Any failure, in the insert or in reading the key, is logged and mapped to -1.
                // Callers test for -1 and keep importID at -1, so the next click tries to create
                // the job again.
                try
                {
                    // The insert is not given DBUtils.dbTransaction, so it runs outside any
                    // transaction the caller has open.
                    MySql.Data.MySqlClient.MySqlCommand cmd = DBUtils.CommandInsert();
                    cmd.CommandText = "INSERT INTO bankimport (BankAccountID, StatementDate, FileName, BankID, UserID) VALUES (@BankAccountID, @StatementDate, @FileName, @BankID, @UserID)";
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@BankAccountID", bankAccountID));
                    cmd.Parameters.Add(DBUtils.GetDBParamDate("@StatementDate", statementDate));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@FileName", fileName));
                    // The BiggerThan0 helper is used here and for the EntryID/TaskID/BankAccountID
                    // values below, which callers pass as -1 or 0 when there is none.
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BankID", bankID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@UserID", GV.gv.UserData.ID));
                    cmd.ExecuteNonQuery();
                    // The new job id is read with DBUtils.ReturnPK for the bankimport table's ID
                    // column right after the insert.
                    return DBUtils.ReturnPK("bankimport", "ID");
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("CreateBankImportJob: " + ex.Message);
                    return -1;
                }
            }

            /// <summary>
            /// Links an import line (in the open transaction) to the entry or task whose invoice
            /// it pays, with the amounts paid; false when the line is not found.
            /// </summary>
            public static bool BankImportIDtoInvoice(int taskID, int entryID, decimal debit, decimal credit, int bankAccountID, int lineID)
            {
                // Unlike the job insert, this update needs the transaction opened by the caller,
                // because the command is attached to DBUtils.dbTransaction below.
                MySql.Data.MySqlClient.MySqlCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE bankimportline SET EntryID = @EntryID, TaskID = @TaskID, Debit_LCY = @Debit_LCY, Credit_LCY = @Credit_LCY, BankAccountID = @BankAccountID WHERE ID = @ID";
                // Callers pass -1 for whichever of entryID or taskID is absent, so only one of the
                // two usually carries a real id.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@EntryID", entryID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@TaskID", taskID));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@Debit_LCY", debit));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@Credit_LCY", credit));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@BankAccountID", bankAccountID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ID", lineID));
                cmd.Transaction = DBUtils.dbTransaction;
                // The result is true only when at least one row with this ID was updated. A zero
                // count makes the caller roll back the whole batch.
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        // The messages of these imports by number (hidden texts): decode nothing and give the
        // number itself.
        private static class Literales
        {
            public static string getString(int number) { return A.Strings.Get(number); }
        }


        #region control messages

        /// <summary>
        /// Opens the line edit dialog for the current row of the lines grid after checking the
        /// account and creating the job if needed. When the dialog ends with OK, that line is
        /// deleted from the table and from the grid.
        /// </summary>
        private void UserControl1_OnInsertLine(object sender, System.EventArgs e)
        {
            DialogResult dr;
            // A selected value below 1 means no bank account is chosen, so nothing is created.
            if (Functions.ComboSelValue(cbBankAccount) < 1)
            {
                dr = Utils.gf.pMessage(Literales.getString(130868), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The chosen account must carry a CurrencyID. A missing value reads as -1 and stops
            // the insert.
            if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbBankAccount, "CurrencyID", "ID"), -1) == -1)
            {
                dr = Utils.gf.pMessage(Literales.getString(110971), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The job is created only once per form. Later inserts reuse importID, and a failed
            // creation leaves it at -1.
            if (importID == -1)
            {
                importID = dbImportBankJournals.CreateBankImportJob(Functions.ComboSelValue(cbBankAccount), dtpStatementDate.Value, selectedFileName, bankImportID);
                if (importID == -1)
                {
                    dr = Utils.gf.pMessage(Literales.getString(71783), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            dlgBankJournalLineEditOtherCurrency dbj = new dlgBankJournalLineEditOtherCurrency();
            try
            {
                // Grid syncing is turned off while the dialog runs and is turned back on in the
                // finally block, whichever way the try ends.
                SyncGrid = false;
                int iCurRow = -1;
                dbj.BankImportID = bankImportID;
                dbj.BankImportLineID = c4084a547c8da1769b9ee2768abf3e00b.CurrentID;

                int res = dbj.Setup(iCurRow, importID, Functions.ComboSelValue(cbBankAccount),
                    -1, c4084a547c8da1769b9ee2768abf3e00b.MyCurrentRow.Cells["LineNum"].Value,
                    Functions.GetOneColFromCombo(cbBankAccount, "AccountID", "ID"),
                    Functions.GetOneColFromCombo(cbBankAccount, "CurrencyID", "ID"),
                    "");

                // The same grid Debit/Credit values fill both the currency boxes and the
                // local-currency (_LCY) boxes, so the dialog opens with equal amounts in both.
                dbj.tbDebit.Text = Functions.MakeDouble(c4084a547c8da1769b9ee2768abf3e00b.MyCurrentRow.Cells["Debit"].Value);
                dbj.tbCredit.Text = Functions.MakeDouble(c4084a547c8da1769b9ee2768abf3e00b.MyCurrentRow.Cells["Credit"].Value);
                dbj.tbDebit_LCY.Text = Functions.MakeDouble(c4084a547c8da1769b9ee2768abf3e00b.MyCurrentRow.Cells["Debit"].Value);
                dbj.tbCredit_LCY.Text = Functions.MakeDouble(c4084a547c8da1769b9ee2768abf3e00b.MyCurrentRow.Cells["Credit"].Value);
                dbj.tbStatement.Text = c4084a547c8da1769b9ee2768abf3e00b.MyCurrentRow.Cells["Concept"].Value.ToString();
                // Only a Setup result of 0 shows the dialog. Any other value reports an insert
                // error and changes nothing.
                if (res == 0)
                {
                    dbj.ShowDialog();
                    if (dbj.DialogResult == DialogResult.OK)
                    {
                        // After OK the original import line is removed by its id. The grid row at
                        // the current cell's index is then removed so the grid matches the table.
                        DBUtils.RunOneSQLwException(
                         "delete from bankimportline where ID = " + c4084a547c8da1769b9ee2768abf3e00b.CurrentID,
                            false);
                        int iIndexToDelete = c4084a547c8da1769b9ee2768abf3e00b.CurrentCell.RowIndex;
                        // A row index of -1 means no current row, and then only the database
                        // delete happens.
                        if (iIndexToDelete > -1) c4084a547c8da1769b9ee2768abf3e00b.Rows.RemoveAt(iIndexToDelete);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                // Any exception shows a generic message and logs the text. The finally block still
                // unlocks, restores syncing and disposes the dialog.
                DialogResult dres = Utils.gf.pMessage(Literales.getString(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Desde frmBankImportGeneral: " + ex.Message);
            }
            finally
            {
                // The finally block releases the "BankImport" lock held for the current id of the
                // other grid. It covers every exit once the dialog object exists, but not the
                // early returns above it.
                bool b = Locking.UnlockOwnRecord("BankImport", c10477cdb3a5534b376dd469833a22afb.CurrentID);
                SyncGrid = true;
                dbj.Dispose();
            }
        }

        /// <summary>
        /// Shows the matched bank rows in the auto-matching dialog. On OK, each checked row becomes
        /// a new import line, optionally linked to an invoice, all in a single transaction.
        /// </summary>
        private void BarControl1_OnAddClick(object sender, System.EventArgs e)
        {
            if (Functions.ComboSelValue(cbBankAccount) < 1)
            {
                DialogResult drM = Utils.gf.pMessage(Literales.getString(110798), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbBankAccount, "CurrencyID", "ID"), -1) == -1)
            {
                DialogResult drM = Utils.gf.pMessage(Literales.getString(110971), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            dlgBankImportAutoMatching dbi = new dlgBankImportAutoMatching();
            System.Data.DataSet ds = GetMatchedBankRows();
            // A null data set ends the handler without a message. An empty first table gets a
            // message instead.
            if (ds == null) return;
            if (ds.Tables[0].Rows.Count == 0)
            {
                Utils.gf.pMessage(Literales.getString(133160), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (dbi.Setup(ds) < 0)
            {
                DialogResult drM = Utils.gf.pMessage(Literales.getString(108844), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            dbi.ShowDialog();
            // After OK, the account and currency checks run again and the job is created if
            // needed, before any line is written.
            if (dbi.DialogResult == DialogResult.OK)
            {
                if (Functions.ComboSelValue(cbBankAccount) < 1)
                {
                    DialogResult drM = Utils.gf.pMessage(Literales.getString(130868), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbBankAccount, "CurrencyID", "ID"), -1) == -1)
                {
                    DialogResult drM = Utils.gf.pMessage(Literales.getString(110971), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (importID == -1)
                {
                    importID = dbImportBankJournals.CreateBankImportJob(Functions.ComboSelValue(cbBankAccount), dtpStatementDate.Value, selectedFileName, bankImportID);
                    if (importID == -1)
                    {
                        DialogResult drM = Utils.gf.pMessage(Literales.getString(71783), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                try
                {
                    // From here to the commit, every insert, update and link shares
                    // DBUtils.dbTransaction. Any exception or failed link rolls back all the rows
                    // of this batch.
                    Definitions.TTransactionStruct st = DBUtils.BeginTransaction();
                    // Only rows whose Check cell converts to true are processed. The others are
                    // skipped.
                    foreach (System.Windows.Forms.DataGridViewRow dr in dbi.grd.Rows)
                    {
                        bool checkVal = Convert.ToBoolean(dr.Cells["Check"].Value);
                        if (!checkVal) continue;
                        // Absent ids default to -1 and absent amounts to 0. These defaults drive
                        // the branches below: for example, entry -1 with task 12 takes the task
                        // path.
                        int wEntryID = FinFunc.GetObjValInt(dr.Cells["ID"].Value, -1);
                        int wTaskID = FinFunc.GetObjValInt(dr.Cells["LineTaskID"].Value, -1);
                        int wIsTaskInvoice = FinFunc.GetObjValInt(dr.Cells["IsTaskInvoice"].Value, 0);
                        decimal wDebit = FinFunc.GetObjValDecimal(dr.Cells["Debit"].Value, 0, false);
                        decimal wCredit = FinFunc.GetObjValDecimal(dr.Cells["Credit"].Value, 0, false);
                        decimal wDebitLCY = FinFunc.GetObjValDecimal(dr.Cells["DebitLCY"].Value, 0, false);
                        decimal wCreditLCY = FinFunc.GetObjValDecimal(dr.Cells["CreditLCY"].Value, 0, false);
                        int wBankAccountID = FinFunc.GetObjValInt(dr.Cells["iBankAccountID"].Value, 0);
                        int wOperationDate = FinFunc.GetObjValInt(dr.Cells["OperationDate"].Value, -1);
                        // A null Statement or Concept cell makes ToString throw. The catch below
                        // then rolls back the whole batch.
                        string wStatement = dr.Cells["Statement"].Value.ToString();
                        string wConcept = dr.Cells["Concept"].Value.ToString();
                        // A row with both local-currency amounts at zero creates no line at all.
                        if (wDebitLCY == 0 && wCreditLCY == 0)
                        {//si no tienen importe en divisa propia, no data creation!
                            continue;
                        }
                        MySql.Data.MySqlClient.MySqlCommand cmdInsert = DBUtils.CommandInsert();
                        cmdInsert.CommandText = "INSERT INTO bankimportline (BankImportID, LineNum, Debit, Credit)" +
                            " VALUES (@BankImportID, (SELECT COALESCE(MAX(LineNum),0) + 1 as LN FROM bankimportline WHERE BankImportID = @BankImportID), @Debit, @Credit)";
                        cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("@BankImportID", importID));
                        cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("@Debit", bankImportID));
                        cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("@Credit", dr.Cells["pDebit"].Value));
                        cmdInsert.Transaction = DBUtils.dbTransaction;
                        cmdInsert.ExecuteNonQuery();
                        // The new line's id is the key for the invoice link, the full update and
                        // the document link below.
                        int iLastInserted = DBUtils.ReturnPK("bankimportline", "id");
                        DBUtils.RunOneSQLwException(
                         "delete from bankimportline where ID = " + FinFunc.GetObjValInt(dr.Cells["pDebit"].Value, -1),
                            false);
                        // The invoice check runs only for rows flagged IsTaskInvoice = 1 that have
                        // an entry or a task. It uses the entry procedure when an entry is present
                        // and the task procedure otherwise.
                        if ((wEntryID != -1 || wTaskID != -1) && wIsTaskInvoice == 1)
                        {//only for Task Indirect Sales Invoices
                            string s = "";
                            if (wEntryID != -1) s = string.Format("CALL sp_get_task_invoices_to_pay({0})", wEntryID);
                            else s = string.Format("CALL sp_get_client_tasks_invoices_to_pay({0})", wTaskID);
                            global::Utils.Definitions.TDataSetStruct dsInvoices = DBUtils.GetDataSet(s);
                            if (dsInvoices.BasePackage.Result == 0)
                            {
                                if (dsInvoices.dataSet.Tables[0].Rows.Count > 0)
                                {

                                    // The line is linked only when the first returned invoice row
                                    // has an InvoiceBalance that ToBool reads as false. If the
                                    // link fails, the batch is rolled back and the handler
                                    // returns.
                                    if (!Utils.gf.ToBool(dsInvoices.dataSet.Tables[0].Rows[0]["InvoiceBalance"]))
                                    {
                                        if (false == dbImportBankJournals.BankImportIDtoInvoice(wTaskID, wEntryID, wDebitLCY, wCreditLCY, wBankAccountID, iLastInserted))
                                        {
                                            DBUtils.Rollback();
                                            DialogResult drM = Utils.gf.pMessage(Literales.getString(71783), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            return;
                                        }

                                    }
                                }
                            }
                        }
                        MySql.Data.MySqlClient.MySqlCommand cmdUpd = DBUtils.CommandUpdate();
                        string mySqlUpdate = "";
                        // The update fills the placeholder line with the row's data. The WHERE
                        // clause is built from the integer id, so only that line changes.
                        mySqlUpdate = " UPDATE bankimportline SET " +
                            " CompUpdated = UTC_TIMESTAMP, " +
                            " DiffAmount = ABS(ABS(@DiffAmount) - ABS(@DiffAmount2)), " +
                            " LineNum = @LineNum, " +
                             " Statement = @Statement, " +
                            " Concept = @Concept, " +
                            " BankAccountID = @BankAccountID, " +
                            " OperationDate = @OperationDate, Status = @Status, StatusDateTime = UTC_TIMESTAMP, " +
                            " EntryID = @EntryID, " +
                            " iImportAmountIsFccForAuto = @iImportAmountIsFccForAuto, " +
                            " TaskID = @TaskID, " +
                            " StatusUserID = @StatusUserID, " +
                             " SessID = @SessID, SessTime = UTC_TIMESTAMP, " +
                             " DescrForAut = @DescrForAut, " +
                             " Debit = @Debit, Credit = @Credit, " +
                             " Debit_LCY = @Debit_LCY, Credit_LCY = @Credit_LCY "
                             + " WHERE ID = " + iLastInserted;
                        cmdUpd.CommandText = mySqlUpdate;
                        // A difference is stored only when the local-currency net exceeds the
                        // currency net. For example, DebitLCY 120 against Debit 100 gives ABS(120
                        // - 100) = 20. Otherwise both parameters are 0 and DiffAmount is 0.
                        if (Math.Abs(wDebitLCY - wCreditLCY) > Math.Abs(wDebit - wCredit))
                        {
                            cmdUpd.Parameters.Add(DBUtils.GetDBParamDecimal("@DiffAmount", Math.Abs(wDebitLCY - wCreditLCY)));
                            cmdUpd.Parameters.Add(DBUtils.GetDBParamDecimal("@DiffAmount2", Math.Abs(wDebit - wCredit)));
                        }
                        else
                        {
                            cmdUpd.Parameters.Add(DBUtils.GetDBParamDecimal("@DiffAmount", 0));
                            cmdUpd.Parameters.Add(DBUtils.GetDBParamDecimal("@DiffAmount2", 0));
                        }
                        // LineNum is overwritten with FinFunc.CalcLineNum(importID) + 1, replacing
                        // the number the insert's subquery gave.
                        cmdUpd.Parameters.Add(DBUtils.GetDBParamInt32("@LineNum", FinFunc.CalcLineNum(importID) + 1));
                        cmdUpd.Parameters.Add(DBUtils.GetDBParamString("@Statement", dr.Cells["Statement"].Value.ToString()));
                        cmdUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@EntryID", wEntryID));
                        cmdUpd.Parameters.Add(DBUtils.GetDBParamInt32("@BankAccountID", Functions.ComboSelValue(cbBankAccount)));
                        cmdUpd.Parameters.Add(DBUtils.GetDBParamDate("@OperationDate", dr.Cells["OperationDate"].Value));
                        // The status is 7 when the row has an entry and 8 otherwise.
                        if (wEntryID != -1) cmdUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Status", 7));
                        else cmdUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Status", 8));
                        // Concept becomes the text "Automatic. ID=" followed by the row's
                        // OperationDate integer, or -1 when it is missing.
                        cmdUpd.Parameters.Add(DBUtils.GetDBParamString("@Concept", "Automatic. ID=" + wOperationDate.ToString()));
                        // Task rows keep their Concept as DescrForAut. All other rows use the
                        // Statement.
                        if (wTaskID != -1)
                        {
                            cmdUpd.Parameters.Add(DBUtils.GetDBParamString("@DescrForAut", wConcept));
                        }
                        else cmdUpd.Parameters.Add(DBUtils.GetDBParamString("@DescrForAut", wStatement));
                        cmdUpd.Parameters.Add(DBUtils.GetDBParamString(Literales.getString(114147), wStatement + Literales.getString(116906)));
                        cmdUpd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@Debit", wDebit));
                        cmdUpd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@Credit", wCredit));
                        cmdUpd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@Debit_LCY", wDebitLCY));
                        cmdUpd.Parameters.Add(DBUtils.GetDBParamDecimalNoZero("@Credit_LCY", wCreditLCY));
                        cmdUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@SessID", wEntryID));
                        cmdUpd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@TaskID", wTaskID));
                        // Support users leave StatusUserID as NULL. Everyone else is stored as the
                        // status user.
                        if (GV.gv.UserData.isSupport) cmdUpd.Parameters.Add(DBUtils.GetDBParameter
                            ("@StatusUserID", MySql.Data.MySqlClient.MySqlDbType.Int32, System.DBNull.Value));
                        else cmdUpd.Parameters.Add(DBUtils.GetDBParamInt32("@StatusUserID", GV.gv.UserData.ID));

                        cmdUpd.Parameters.Add(DBUtils.GetDBParamDecimal("@iImportAmountIsFccForAuto", wDebitLCY));
                        cmdUpd.Parameters.Add(DBUtils.GetDBParamDecimal("@iImportAmountIsLCYForAuto", wCreditLCY));
                        cmdUpd.Transaction = DBUtils.dbTransaction;
                        int res = cmdUpd.ExecuteNonQuery();
                        // The document link runs inside the same transaction, after the update,
                        // and only when the row has an entry or a task.
                        if (wEntryID != -1 || wTaskID != -1) linkTwoDocsDirectMatch(wEntryID, wTaskID, iLastInserted);
                    }
                    // The import lines are reloaded and the document is found again only when the
                    // lines grid has a current cell. Otherwise the grid is left as it was after
                    // the commit.
                    Definitions.TBaseStruct bs1 = DBUtils.Commit();
                    int iCurrRow = c4084a547c8da1769b9ee2768abf3e00b.CurrentCell != null ? c4084a547c8da1769b9ee2768abf3e00b.CurrentCell.RowIndex : -1;
                    if (iCurrRow > -1)
                    {
                        LoadImportLines();
                        LocateDocument(c10477cdb3a5534b376dd469833a22afb.CurrentID);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the loop, the commit or the reload rolls back, shows a
                    // message and logs the form name with the error text.
                    Definitions.TBaseStruct b = DBUtils.Rollback();
                    DialogResult drM = Utils.gf.pMessage(Literales.getString(71783), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    FileUtils.WriteInLogIMA(Name + ": " + ex.Message);
                }
                finally
                {
                    dbi.Dispose();
                }
            }

        }
        #endregion

    }
}

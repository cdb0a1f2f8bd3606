/*
 * Turns rows picked from the bank's check report into new check rows tied to a saved import file.
 * The user ticks rows in an account-matching dialog. Each ticked row with a nonzero original
 * amount is inserted and logged to history. It may be posted to a matched client or contract, then
 * completed by an update, all inside one database transaction. getBankImportReport feeds the
 * dialog, and BankImportService saves the file row before the transaction and posts amounts inside
 * it. After the commit, SetgBankImportScreenValues and SearchgReport reload both grids.
 */
using System;
using System.Windows.Forms;
using pComponents;
using Utils;
using NHunspell;
using MySql.Data.MySqlClient;
using System.Data;
using DatabaseUtils;
using ima.Financial;
using NavExport;

namespace ima.Financial.Bank.BankImport
{
    public partial class frmBankImportGeneral : Repository.frmChildBase
    {
        // The cash accounting of imported checks: the bank combo, the file and the import
        // (-1 until it is saved), its post type and date, the report and screen grids, and the
        // split container of the two.
        private pMultiColumnCombo cboBank;
        /// <summary>
        /// The accept handler saves a file row only while this is -1 and keeps the id it gets back.
        /// A later accept in the shown code therefore reuses the same file row until something
        /// resets it.
        /// </summary>
        private int fileID = -1;
        private string sFilePath = "";
        private int postType = 0;
        private pSpecialDateTimePicker dtpFilter;
        private pDBGridViewSpecial_Ima2 gReport;
        private pDBGridViewSpecial_Ima2 gBankImportScreen;
        private SplitContainer sc3;

        /// <summary>
        /// The report's rows for the account matching dialog: a copy of the report grid's rows
        /// with the select column in front.
        /// </summary>
        private DataSet getBankImportReport()
        {
            // An empty grid gives null, and the accept handler returns on null without a message,
            // so its empty-list message is reached only when the copied table itself has no rows.
            if (gReport.Rows.Count == 0)
                return null;
            // Assumes the grid is bound through a BindingSource over a DataTable; any other
            // binding makes an `as` cast yield null and this line throw. The copy keeps the added
            // column and values out of the grid's own table.
            DataTable table = ((gReport.DataSource as BindingSource).DataSource as DataTable).Copy();
            // SetOrdinal(0) makes the tick column the first column the dialog sees.
            table.Columns.Add("colSelect", typeof(bool)).SetOrdinal(0);
            // Every row starts unticked; the accept handler later reads this column with
            // Convert.ToBoolean and skips rows that are still false.
            foreach (DataRow row in table.Rows)
                row["colSelect"] = false;
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>
        /// Shows the checks of the saved import in the screen grid.
        /// </summary>
        private void SetgBankImportScreenValues()
        {
            // Loads the checks by import-file id, so before the first save (fileID -1) it asks for
            // rows with file id -1.
            global::Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM " + Consts.Imp_BankImportChecks + " WHERE " + Consts.Imp_FieldID_ImportFiles + " = @fileID",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@fileID", fileID) });
            // On a nonzero result the grid is left as it was, with no message.
            if (ds.BasePackage.Result == 0)
                gBankImportScreen.Setup(ds.dataSet, Consts.Imp_FieldIDold, GV.gv.UserData.HeadersMultiline);
        }

        /// <summary>
        /// Reloads the report grid (the checks of the bank) and puts it back on the given row.
        /// </summary>
        private void SearchgReport(int currentID)
        {
            // Filters by the bank selected in cboBank, not by import file, so the report shows
            // checks of that bank from every file.
            global::Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM " + Consts.Imp_BankImportChecks + " WHERE " + Consts.FieldID_Bank + " = @bankID",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@bankID", Functions.ComboSelValue(cboBank)) });
            if (ds.BasePackage.Result != 0)
                return;
            gReport.Setup(ds.dataSet, Consts.Imp_FieldIDold, GV.gv.UserData.HeadersMultiline);
            // Passing -1 reloads without moving the current row; the accept handler passes
            // gReport.CurrentID to stay on the same check.
            if (currentID != -1)
                gReport.Locate(Consts.Imp_FieldIDold, currentID);
        }

        /// <summary>
        /// Links the saved check (in the open transaction) to the client or contract it was
        /// matched with.
        /// </summary>
        private void LinkImportedCheck(int clientID, int contractID, int checkID)
        {
            MySqlCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE " + Consts.Imp_BankImportChecks + " SET " + Consts.Imp_FieldIDClient + " = @client, " + Consts.Fin_FieldIDContract + " = @contract WHERE " + Consts.Imp_FieldIDold + " = @id";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@client", clientID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@contract", contractID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", checkID));
            // Joins the shared transaction so the link is committed or rolled back together with
            // the insert and update of the same check.
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }

        // The messages, tables and columns of the cash accounting of imported checks.
        private static class ConstsGlobal
        {
            /// <summary>
            /// Column read from the bank combo's selected row; a value that does not convert to an
            /// int makes the handler stop with the client-account error.
            /// </summary>
            public const string Client = "Client";
            public const string BankAccountsTable = "BankAccounts";
            public const string BanksTable = "banks";
            /// <summary>
            /// Kept as a string because it is concatenated straight into the SQL text of the credit
            /// lookup.
            /// </summary>
            public const string BankTypeImaClient = "1";
            /// <summary>
            /// Column of the credit view whose null or non-null value decides whether a matched
            /// check is posted.
            /// </summary>
            public const string FieldID_DocumentEntry = "ID_DocumentEntry";
            public const string ImaClientAccountError = "Счет клиента не найден.";
            public const string EmptyBankImportList = "Нет данных для импорта.";
            public const string FailedToCreateBankImportAccountMatching = "Не удалось создать сопоставление счетов.";
            public const string OperationFailed = "Операция не выполнена.";
            public static string GetActiveBank() { return "Выберите банк."; }
        }

        /// <summary>
        /// Two database helpers used by the accept handler: one writes the import-file row and one
        /// posts amounts to a check row.
        /// </summary>
        private static class BankImportService
        {
            /// <summary>
            /// Saves the imported file of the bank: its id, -1 when it cannot be saved.
            /// </summary>
            public static int SaveImportFormFile(int bankID, int date, string filePath, int postType)
            {
                // Any exception is logged and turned into -1, which the handler reports as a
                // failed operation. The handler calls this before BeginTransaction, and the
                // command gets no Transaction of its own.
                try
                {
                    MySqlCommand cmd = DBUtils.CommandInsert();
                    cmd.CommandText = "INSERT INTO bank_import_files (BankID, FileDate, FilePath, PostType, UserID) VALUES (@BankID, @FileDate, @FilePath, @PostType, @UserID)";
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@BankID", bankID));
                    cmd.Parameters.Add(DBUtils.GetDBParamDate("@FileDate", date));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@FilePath", filePath));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@PostType", postType));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@UserID", GV.gv.UserData.ID));
                    cmd.ExecuteNonQuery();
                    // Reads back the key of the row just inserted into bank_import_files; that key
                    // becomes fileID.
                    return DBUtils.ReturnPK("bank_import_files", "ID");
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("SaveImportFormFile: " + ex.Message);
                    return -1;
                }
            }

            /// <summary>
            /// Posts (in the open transaction) the accepted amount of a check to the contract or
            /// client: the check gets its posted amounts and post type; false when it is not found.
            /// </summary>
            public static bool PostBankImportReport(int contractID, int clientID, decimal debit, decimal credit, int postType, int checkID)
            {
                // Writes the posted debit, credit and post type onto the check row given by
                // checkID.
                MySqlCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE " + Consts.Imp_BankImportChecks + " SET " + Consts.Imp_FieldImaValueDebit + " = @debit, " + Consts.Imp_FieldImaValueCredit + " = @credit, " +
                    Consts.Imp_FieldPostType + " = @postType WHERE " + Consts.Imp_FieldIDold + " = @id";
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@debit", debit));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@credit", credit));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@postType", postType));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", checkID));
                cmd.Transaction = DBUtils.dbTransaction;
                // Zero affected rows means no check has that id. The handler then rolls back the
                // whole batch and stops.
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        #region Cash Accounting

        private void btnAcceptBankImport_Click(object sender, EventArgs e)
        {
            // Nothing is shown or written until a bank with a positive id is selected.
            if ((Functions.ComboSelValue(cboBank) <= 0))
            {
                DialogResult dr = gf.pMessage(ConstsGlobal.GetActiveBank(), System.Windows.Forms.MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, "");
                return;
            }
            // The selected bank must carry a client account, read from the combo's Client column;
            // -1 is the marker for a missing one.
            if ((FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cboBank, Consts.FieldID, ConstsGlobal.Client), -1) == -1))
            {
                DialogResult dr = gf.pMessage(ConstsGlobal.ImaClientAccountError, System.Windows.Forms.MessageBoxButtons.OK,
                   MessageBoxIcon.Exclamation, "");
                return;
            }
            dlgBankImportAccountMatching dlg = new dlgBankImportAccountMatching();
            // Works on a copy of the report grid, so ticking rows in the dialog never changes the
            // report itself.
            DataSet ds = getBankImportReport();
            if (ds == null)
            {
                return;
            }
            if ((ds.Tables[0].Rows.Count == 0))
            {
                DialogResult dr = gf.pMessage(ConstsGlobal.EmptyBankImportList, System.Windows.Forms.MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, "");
                return;
            }
            // A negative result from Setup means the dialog could not be filled, and the handler
            // stops before showing it.
            if (dlg.Setup(ds) < 0)
            {
                DialogResult dr = gf.pMessage(ConstsGlobal.FailedToCreateBankImportAccountMatching, System.Windows.Forms.MessageBoxButtons.OK,
                                   MessageBoxIcon.Exclamation, "");
                return;
            }
            DialogResult res = dlg.ShowDialog();
            // Only OK continues; any other way of closing the dialog ends the handler without
            // writing.
            if ((dlg.DialogResult == System.Windows.Forms.DialogResult.OK))
            {
                // The bank and client-account checks are made again after the dialog closes,
                // before any write. A failure here returns with a message.
                if (Functions.ComboSelValue(cboBank) < 1)
                {
                    DialogResult dr = gf.pMessage("Выберите счет", System.Windows.Forms.MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, "");
                    return;
                }
                if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cboBank, Consts.FieldID, ConstsGlobal.Client), -1) == -1)
                {
                    DialogResult dr = gf.pMessage(ConstsGlobal.ImaClientAccountError, System.Windows.Forms.MessageBoxButtons.OK,
                       MessageBoxIcon.Exclamation, "");
                    return;
                }
                if (fileID == -1)
                {
                    // Saves the file row with the selected bank, the filter date, the loaded file
                    // path and the form's post type. It does this once; later accepts reuse
                    // fileID.
                    fileID = BankImportService.SaveImportFormFile(Functions.ComboSelValue(cboBank), dtpFilter.Value, sFilePath, this.postType);
                    if (fileID == -1)
                    {
                        gf.pMessage(ConstsGlobal.OperationFailed,
                        System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                        return;
                    }
                }
                try
                {
                    // Opens the shared transaction that every command in the loop joins through
                    // DBUtils.dbTransaction.
                    global::Utils.Definitions.TTransactionStruct trans = DBUtils.BeginTransaction();
                   
                    // Walks the dialog's grid, so ticks and values come from what the user left in
                    // the dialog, not from the report grid.
                    foreach (DataGridViewRow row in ((dlgBankImportAccountMatching) dlg).grd.Rows)
                    {
                        // A null cell converts to false and the row is skipped; a value that is
                        // not a boolean throws, and the catch rolls back.
                        bool isInsert = Convert.ToBoolean(row.Cells["colSelect"].Value);
                        if (!isInsert)
                        {
                            continue;
                        }
                        // -1 stands for "no client" and "no contract" in every test below, and 0
                        // for an absent amount or flag.
                        int rowIDClient = FinFunc.GetObjValInt(row.Cells["colIDClient"].Value, -1);
                        int rowIDContract = FinFunc.GetObjValInt(row.Cells["colIDContract"].Value, -1);
                        int imaPostAccept = FinFunc.GetObjValInt(row.Cells["colbankImpotrCheckImaPostAccept"].Value, 0);
                        decimal rowValueDebit = FinFunc.GetObjValDecimal(row.Cells["colValueDebit"].Value, 0);
                        decimal rowValueCredit = FinFunc.GetObjValDecimal(row.Cells["colValueCredit"].Value, 0);
                        decimal rowOrgValueDebit = FinFunc.GetObjValDecimal(row.Cells["colOrgValueDebit"].Value, 0);
                        decimal rowOrgValueCredit = FinFunc.GetObjValDecimal(row.Cells["colOrgValueCredit"].Value, 0);
                        int rowPostType = FinFunc.GetObjValInt(row.Cells["colPostType"].Value, 0);
                        int rowIDBankAccount = FinFunc.GetObjValInt(row.Cells["colIDBankAccount"].Value, -1);
                        
                        // A null currency or document number cell throws here, which the catch
                        // turns into a rollback and the failure message.
                        string rowCurrencyCode = row.Cells["colCurrencyCode"].Value.ToString();
                        string rowDocNumber = row.Cells["colDocNumber"].Value.ToString();
                        // Rows whose original debit and credit are both zero are skipped entirely:
                        // no insert, no history, no posting. For example, 0/0 is skipped, while
                        // 0/150 is processed.
                        if (!(rowOrgValueDebit == 0 && rowOrgValueCredit == 0))
                        {
                            MySql.Data.MySqlClient.MySqlCommand cmdI = DBUtils.CommandInsert();
                            // Inserts a minimal row holding the file id, the form's post type (not
                            // the row's) and the source check's id. The update further down fills
                            // in every other column.
                            cmdI.CommandText = "INSERT INTO " + Consts.Imp_BankImportChecks + " (" + Consts.Imp_FieldID_ImportFiles
                                + ", " + Consts.Imp_FieldPostType + ", " + Consts.Imp_FieldID_ImportChecks
                                + ") VALUES (?" + Consts.Imp_FieldID_ImportFiles + ", ?" + Consts.Imp_FieldPostType
                                + ", ?" + Consts.Imp_FieldID_ImportChecks + ");";
                            cmdI.Parameters.Add(DBUtils.GetDBParamInt32(Consts.Imp_FieldID_ImportFiles, this.fileID));
                            cmdI.Parameters.Add(DBUtils.GetDBParamInt32(Consts.Imp_FieldPostType, this.postType));
                            cmdI.Parameters.Add(DBUtils.GetDBParamInt32(Consts.Imp_FieldID_ImportChecks, row.Cells[Consts.FieldID].Value));
                            cmdI.Transaction = DBUtils.dbTransaction;
                            int rowsA = cmdI.ExecuteNonQuery();
                            // Key of the new check row, used by the history insert, the posting,
                            // the update and the link.
                            int pk = DBUtils.ReturnPK(Consts.Imp_BankImportChecks, Consts.Imp_FieldIDold);
                            // Runs before the update below, so the history row copies the status
                            // and user the new row has just after the insert.
                            string sqlHistory = "INSERT INTO " + Consts.Imp_BankImportChecksHistory + " (" + Consts.Imp_FieldID_ImportFiles + ", "
                                + Consts.Imp_FieldID_ImportChecks + ", " + Consts.Imp_FieldStatus + ", " + Consts.FieldID_User
                                + ") SELECT " + Consts.Imp_FieldID_ImportFiles + ", " + Consts.Imp_FieldID_ImportChecks + ", " + Consts.Imp_FieldStatus
                                + ", " + Consts.FieldID_User + " FROM " + Consts.Imp_BankImportChecks + " WHERE " + Consts.Imp_FieldIDold
                                + " = " + pk;
                            DBUtils.RunOneSQLwException(sqlHistory, false);
                            // Posting needs a matched client or contract and the row's accept flag
                            // equal to 1; otherwise the row is still inserted and updated but not
                            // posted.
                            if (((rowIDClient != -1) || (rowIDContract != -1)) && (imaPostAccept == 1))
                            {
                                string sCheck = "";
                                // When both are matched, the client wins and the lookup goes by
                                // client id.
                                if (rowIDClient != -1)
                                {
                                    // Looks in the credits view for entries of the client whose
                                    // bank account belongs to a bank of the BankTypeImaClient
                                    // type.
                                    sCheck = "SELECT * FROM " + Consts.FinSYS + "." + Consts.Fin_View_Bank_Credits_Dat + " i "
                                        + " INNER JOIN " + ConstsGlobal.BankAccountsTable + " ba ON i."
                                        + Consts.FieldID_BankAccount + " = ba." + Consts.FieldID + " INNER JOIN "
                                        + Consts.FinSYS + "." + ConstsGlobal.BanksTable + " b ON ba."
                                        + Consts.FieldID_Bank + " = b." + Consts.FieldID + " WHERE b."
                                        + Consts.FieldID_Bank_Type + " = " + ConstsGlobal.BankTypeImaClient + " AND i." + Consts.Fin_FieldIDClient
                                        + " = " + rowIDClient;
                                }
                                else
                                {
                                    sCheck = "SELECT * FROM " + Consts.FinSYS + "." + Consts.Fin_View_Bank_Credits_Dat + " i "
                                        + " INNER JOIN " + ConstsGlobal.BankAccountsTable + " ba ON i."
                                        + Consts.FieldID_BankAccount + " = ba." + Consts.FieldID + " INNER JOIN "
                                        + Consts.FinSYS + "." + ConstsGlobal.BanksTable + " b ON ba."
                                        + Consts.FieldID_Bank + " = b." + Consts.FieldID + " WHERE b."
                                        + Consts.FieldID_Bank_Type + " = " + ConstsGlobal.BankTypeImaClient + " AND i."
                                        + Consts.Fin_FieldIDContract + " = " + rowIDContract;
                                }

                                global::Utils.Definitions.TDataSetStruct dsCheck = DBUtils.GetDataSet(sCheck);
                                // A failed query, an empty result, or a null document entry in the
                                // first row skips the posting silently and the loop goes on.
                                if (dsCheck.BasePackage.Result == 0)
                                {
                                    if (dsCheck.dataSet.Tables[0].Rows.Count > 0)
                                    {
                                        if (!gf.IsNullOrDBNull(dsCheck.dataSet.Tables[0].Rows[0][ConstsGlobal.FieldID_DocumentEntry]))
                                        {
                                            // Posts the original amounts with the row's own post
                                            // type onto the new row pk.
                                            if (!BankImportService.PostBankImportReport(rowIDContract, rowIDClient, rowOrgValueDebit,
                                                rowOrgValueCredit, rowPostType, pk))
                                            {
                                                // Rolls back every row of this accept and returns
                                                // without reloading the grids. The file row saved
                                                // before the transaction keeps its id in fileID, and
                                                // the finally still disposes the dialog.
                                                global::Utils.Definitions.TBaseStruct b = DBUtils.Rollback();
                                                DialogResult dr = gf.pMessage(ConstsGlobal.OperationFailed,
                                                   System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                                                return;
                                            }
                                        }
                                    }
                                }
                            }

                            MySql.Data.MySqlClient.MySqlCommand cmdU = DBUtils.CommandUpdate();
                            string sql = "";

                            // Completes the new row, keyed by pk. Imp_FieldPostType is not set
                            // here, so the row keeps the form's post type from the insert unless
                            // the posting replaced it with the row's post type.
                            sql = "UPDATE " + Consts.Imp_BankImportChecks +
                                " SET "
                                + Consts.Imp_FieldPaymentPerCent + " = ?" + Consts.Imp_FieldPaymentPerCent
                                + ", " + Consts.Imp_FieldImaPaymentPerCent + " = ?" + Consts.Imp_FieldImaPaymentPerCent
                                + ", " + Consts.Imp_FieldOrderNumber + " = ?" + Consts.Imp_FieldOrderNumber
                                + ", " + Consts.Imp_FieldDescription + " = ?" + Consts.Imp_FieldDescription
                                + ", " + Consts.FieldID_BankAccount + " = ?" + Consts.FieldID_BankAccount
                                + ", " + Consts.FieldID_Bank + " = ?" + Consts.FieldID_Bank
                                + ", " + Consts.FieldDate + " = ?" + Consts.FieldDate
                                + ", " + Consts.Imp_FieldIDDocType + " = ?" + Consts.Imp_FieldIDDocType
                                + ", " + Consts.Imp_FieldIDDocText + " = ?" + Consts.Imp_FieldIDDocText
                                + ", " + Consts.Fin_FieldNameDocNumber + " = ?" + Consts.Fin_FieldNameDocNumber
                                + ", " + Consts.Fin_FieldValueDebit + " = ?" + Consts.Fin_FieldValueDebit
                                + ", " + Consts.Fin_FieldValueCredit + " = ?" + Consts.Fin_FieldValueCredit
                                + ", " + Consts.Imp_FieldImaValueDebit + " = ?" + Consts.Imp_FieldImaValueDebit
                                + ", " + Consts.Imp_FieldImaValueCredit + " = ?" + Consts.Imp_FieldImaValueCredit
                                + ", " + Consts.Imp_FieldCurrencyCode + " = ?" + Consts.Imp_FieldCurrencyCode
                                + ", " + Consts.Imp_FieldIDClient + " = ?" + Consts.Imp_FieldIDClient
                                + ", " + Consts.Fin_FieldIDContract + " = ?" + Consts.Fin_FieldIDContract
                                + ", " + Consts.FieldID_User + " = ?" + Consts.FieldID_User
                                + ", " + Consts.Imp_FieldOrgValueDebit + " = ?" + Consts.Imp_FieldOrgValueDebit
                                + ", " + Consts.Imp_FieldOrgValueCredit + " = ?" + Consts.Imp_FieldOrgValueCredit
                                + " WHERE " + Consts.Imp_FieldIDold + " = " + pk;
                            cmdU.CommandText = sql;

                            // Compares the absolute net of the original amounts with that of the
                            // current amounts. For example, original debit 1000 and credit 0 with
                            // current debit 970 and credit 0 give 1000 > 970, so 30 goes into both
                            // percent columns. When the current net is not smaller, both are 0.
                            if (Math.Abs(rowOrgValueDebit - rowOrgValueCredit) > Math.Abs(rowValueDebit - rowValueCredit))
                            {
                                cmdU.Parameters.Add(DBUtils.GetDBParamDecimal(Consts.Imp_FieldPaymentPerCent,
                                    Math.Abs(Math.Abs(rowOrgValueDebit - rowOrgValueCredit) - Math.Abs(rowValueDebit - rowValueCredit))));
                                cmdU.Parameters.Add(DBUtils.GetDBParamDecimal(Consts.Imp_FieldImaPaymentPerCent,
                                    Math.Abs(Math.Abs(rowOrgValueDebit - rowOrgValueCredit) - Math.Abs(rowValueDebit - rowValueCredit))));
                            }
                            else
                            {
                                cmdU.Parameters.Add(DBUtils.GetDBParamDecimal(Consts.Imp_FieldPaymentPerCent, 0));
                                cmdU.Parameters.Add(DBUtils.GetDBParamDecimal(Consts.Imp_FieldImaPaymentPerCent, 0));
                            }
                            // The order number is the file's current check count plus one, read
                            // for each row inside the loop.
                            cmdU.Parameters.Add(DBUtils.GetDBParamInt32(Consts.Imp_FieldOrderNumber, FinFunc.GetImportFileChecksCount(fileID) + 1));
                            cmdU.Parameters.Add(DBUtils.GetDBParamString(Consts.Imp_FieldDescription, row.Cells["colDescription"].Value.ToString()));
                            cmdU.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Consts.FieldID_BankAccount, rowIDBankAccount));
                            // The bank comes from the combo and the date from the filter picker,
                            // so every row of one accept gets the same bank and date.
                            cmdU.Parameters.Add(DBUtils.GetDBParamInt32(Consts.FieldID_Bank, Functions.ComboSelValue(cboBank)));
                            cmdU.Parameters.Add(DBUtils.GetDBParamDate(Consts.FieldDate, dtpFilter.Value));
                            // Document type 7 when a client is matched; 8 otherwise, including
                            // rows with neither client nor contract.
                            if (rowIDClient != -1)
                            {
                                cmdU.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Consts.Imp_FieldIDDocType, 7));
                            }
                            else
                            {
                                cmdU.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Consts.Imp_FieldIDDocType, 8));
                            }
                            // Builds the document text from the prefix and the row's bank account
                            // id, so an unmatched account gives the prefix followed by "-1".
                            cmdU.Parameters.Add(DBUtils.GetDBParamString(Consts.Imp_FieldIDDocText, Consts.Imp_DocTextPrefix + rowIDBankAccount.ToString()));
                            // With a contract the document number is built from the row's document
                            // number; without one, from the currency code. Both get the same
                            // suffix.
                            if (rowIDContract != -1)
                            {
                                cmdU.Parameters.Add(DBUtils.GetDBParamString(Consts.Fin_FieldNameDocNumber, rowDocNumber + Consts.Imp_DocNumberSuffix));
                            }
                            else
                            {
                                cmdU.Parameters.Add(DBUtils.GetDBParamString(Consts.Fin_FieldNameDocNumber, rowCurrencyCode + Consts.Imp_DocNumberSuffix));
                            }
                            // Value and Ima value columns both take the original amounts, through
                            // the NoZero parameter helper. The two Org columns at the end take the
                            // same amounts through the plain decimal helper.
                            cmdU.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(Consts.Fin_FieldValueDebit, rowOrgValueDebit));
                            cmdU.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(Consts.Fin_FieldValueCredit, rowOrgValueCredit));
                            cmdU.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(Consts.Imp_FieldImaValueDebit, rowOrgValueDebit));
                            cmdU.Parameters.Add(DBUtils.GetDBParamDecimalNoZero(Consts.Imp_FieldImaValueCredit, rowOrgValueCredit));
                            cmdU.Parameters.Add(DBUtils.GetDBParamString(Consts.Imp_FieldCurrencyCode, rowCurrencyCode));
                            cmdU.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Consts.Imp_FieldIDClient, rowIDClient));
                            cmdU.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Consts.Fin_FieldIDContract, rowIDContract));
                            // Support users are stored with a null user id; everyone else with
                            // their own id.
                            if (GV.gv.UserData.isSupport)
                            {
                                cmdU.Parameters.Add(DBUtils.GetDBParameter(Consts.FieldID_User, MySqlDbType.Int32, System.DBNull.Value));
                            }
                            else
                            {
                                cmdU.Parameters.Add(DBUtils.GetDBParamInt32(Consts.FieldID_User, GV.gv.UserData.ID));
                            }
                            cmdU.Parameters.Add(DBUtils.GetDBParamDecimal(Consts.Imp_FieldOrgValueDebit, rowOrgValueDebit));
                            cmdU.Parameters.Add(DBUtils.GetDBParamDecimal(Consts.Imp_FieldOrgValueCredit, rowOrgValueCredit));
                            cmdU.Transaction = DBUtils.dbTransaction;
                            int rowsU = cmdU.ExecuteNonQuery();
                            // Writes the matched client and contract again through
                            // LinkImportedCheck, in the same transaction, once the update has run.
                            if ((rowIDClient != -1) || (rowIDContract != -1))
                            {
                                LinkImportedCheck(rowIDClient, rowIDContract, pk);
                            }
                        }
                    }
                    // Commits only after every ticked row went through; a throw before this point
                    // rolls all of them back in the catch.
                    global::Utils.Definitions.TBaseStruct tCommit = DBUtils.Commit();
                    // The grids are reloaded only when the screen grid's current cell has a row
                    // index above -1. SearchgReport then returns the report to the check that was
                    // current.
                    var oldCell = gBankImportScreen.CurrentCell.RowIndex;
                    if(oldCell > -1) 
                    {
                        SetgBankImportScreenValues();
                        SearchgReport(gReport.CurrentID);
                    }
                   
                }
                catch (Exception ex)
                {
                    // Rolls back whatever part of the loop ran, shows the failure message and logs
                    // the form name with the exception message.
                    DBUtils.Rollback();
                    DialogResult dr = gf.pMessage(ConstsGlobal.OperationFailed, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    FileUtils.WriteInLogIMA(this.Name + "." + ex.Message);
                }
                finally
                {
                    // Disposes the dialog on every path through the try, including the return
                    // after a failed posting.
                    dlg.Dispose();
                }
            }
        }
        
        private void splitContainerMain_SplitterMoved(object sender, EventArgs e)
        {
            // Keeps sc3 split into halves whenever the main splitter moves; integer division
            // rounds down, so a width of 801 gives a distance of 400.
            sc3.SplitterDistance = sc3.Width / 2;
        }


        #endregion Cash Accounting
    }
}

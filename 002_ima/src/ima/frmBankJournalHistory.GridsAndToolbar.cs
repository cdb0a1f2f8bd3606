/*
 * Backs the bank journal history screen. It reloads the journals of the account chosen in the
 * combo and their lines, keeps the totals and the edit/delete buttons in step with the grids, and
 * opens the dialogs that act on the current journal or line. It maps function keys to those
 * actions and writes bankjournal rows from a source row inside the shared database transaction.
 * The journal grid's CurrentID is the key most handlers share, and the constant classes hold the
 * SQL pieces and column names of the line list.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing.Printing;
using System.Windows.Forms;

using Utils;
using Repository;


namespace ima
{
    public partial class frmBankJournalHistory : frmChildBase
    {
        /// <summary>
        /// Returns true after one row is inserted, or false with a message for the caller.
        /// Parameters come from the arguments, the logged-in user and the source row, read both by
        /// position and by column name. No exception escapes: any failure is logged and reported as
        /// false.
        /// </summary>
        private bool InsertBankJournal(DateTime userDateTime, DataRow sourceRow, object related, object moovType, object amountDiff, object creditSideEur, object creditSideCurr, object debitSideEur, int clgsId, object debitSideCurr, out string errorMessage)
        {
            DbCommand command;

            // When the related id and movement type fail validation, the method stops here and
            // sends no command to the database.
            bool isValid = Functions.BeforeBookingValidations(related, moovType);
            if (!isValid)
            {
                errorMessage = "Errore nei parametri!";
                return false;
            }

            try
            {
                command = DatabaseUtils.DBUtils.CommandInsert();
                command.CommandText = "INSERT INTO bankjournal (company_id, user_id, user_datetime, movmagic, related, bj_moov_type, amount_diff, credit_side_eur, credit_side_curr, debit_side_eur, debit_side_curr, clgs_id, currency_id, competency_date, country_id, invoice_info) VALUES(@company_id, @user_id, @user_datetime, @movmagic, @related, @bj_moov_type, @amount_diff, @credit_side_eur, @credit_side_curr, @debit_side_eur, @debit_side_curr, @clgs_id, @currency_id, @competency_date, @country_id, @invoice_info)";

                // When the logged-in user is flagged isSupport, user_id is sent as DBNull.Value
                // instead of the user's ID.
                if (GV.gv.UserData.isSupport) command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("user_id", DBNull.Value));
                else command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("user_id", GV.gv.UserData.ID));

                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("user_datetime", userDateTime));
                // movmagic joins the source row's columns at positions 54 and 87 with a hyphen,
                // e.g. "17" and "3" give "17-3".
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("movmagic", sourceRow[54].ToString() + "-" + sourceRow[87].ToString()));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("related", related));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("bj_moov_type", moovType));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("amount_diff", amountDiff));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("credit_side_eur", creditSideEur));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("credit_side_curr", creditSideCurr));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("debit_side_eur", debitSideEur));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("debit_side_curr", debitSideCurr));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("clgs_id", clgsId));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("currency_id", sourceRow["currency_id"]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("company_id", sourceRow["company_id"]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("competency_date", sourceRow["competency_date"]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("country_id", sourceRow["country_id"]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("invoice_info", sourceRow["invoice_info"]));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("moov_typeid", sourceRow["moov_typeid"]));
                // The command joins the transaction held in DatabaseUtils.DBUtils.dbTransaction,
                // so the insert is committed or rolled back together with that transaction's other
                // work.
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                errorMessage = "";
                return true;
            }
            catch (Exception e)
            {
                // The exception text goes only to the log; the caller gets the generic message.
                FileUtils.WriteInLogIMA("Errore in InsertBankJournal: " + e.Message);
                errorMessage = "Errore nell'inserimento!";
                return false;
            }
        }
        #region Form Events

        /// <summary>
        /// Indexes of -1 mean a header cell, so only a double click on a data cell opens the
        /// editor, passing tsbEdit as the sender.
        /// </summary>
        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
                EditLine_Click(tsbEdit, null);
        }
        /// <summary>
        /// Both grids share the same refresh, so totals and buttons follow whichever grid's
        /// selection moves.
        /// </summary>
        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            RefreshTotalsAndButtons();
        }
        private void SummaryGrid_SelectionChanged(object sender, EventArgs e)
        {
            RefreshTotalsAndButtons();
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Walks grdDetail in row order and joins the id cell of each selected row with commas,
        /// e.g. rows with id 5 and 9 give "5,9"; with nothing selected the result is "".
        /// </summary>
        private string GetSelectedIds()
        {
            string ids = "";
            foreach (DataGridViewRow row in grdDetail.Rows)
            {
                if (row.Selected)
                {
                    if (ids == "")
                        ids = row.Cells["id"].Value.ToString();
                    else ids += "," + row.Cells["id"].Value.ToString();
                }
            }
            return ids;
        }
        #region Summary Buttons
        /// <summary>
        /// The cccd66f41f34ed34688b4fa77bde65d24 flag stays true for the whole reload. Focus passes
        /// through the two filter combos, then the journals reload on the current journal, the
        /// lines reload on the current line and journal, and the totals and buttons are refreshed
        /// last.
        /// </summary>
        private void btnBankchgRefresh_Click(object sender, EventArgs e)
        {
            cccd66f41f34ed34688b4fa77bde65d24 = true;

            bool translateTest = cmbBankAccountFilter.Focus();
            translateTest = cmbCurrency.Focus();

            LoadJournals(grdJournals.CurrentID);
            bool loaded = FLoad_Data_child_BankJournal_Hist(grdDetail.CurrentID, grdJournals.CurrentID);
            RefreshTotalsAndButtons();
            cccd66f41f34ed34688b4fa77bde65d24 = false;
        }
        /// <summary>
        /// The dialog gets the account combo's value, its currency_id (-1 when it cannot be read)
        /// and its currency name; only an OK result triggers the full refresh.
        /// </summary>
        private void btnCurrencyRevaluation_Click(object sender, EventArgs e)
        {
            dlgBankCurrReval dlg = new dlgBankCurrReval();
            dlg.Setup(Functions.ComboSelValue(cmbCurrency), FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbCurrency, "currency_id", "bank_id"), -1), Functions.GetOneColFromCombo(cmbCurrency, "currency", "bank_id"));
            DialogResult dr = dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                RefreshAll_Click(null, null);
            }
            dlg.Dispose();
        }

        #endregion
        #region SummaryRow Buttons
        /// <summary>
        /// A nonzero RECONCILED flag on the bank statement row whose bank_movs_id is the current
        /// journal blocks the delete with a warning. Otherwise the bankjournal row with that bj_id
        /// is deleted and the journal list reloads with no row to locate.
        /// </summary>
        private void btnDeleteMovement_Click(object sender, EventArgs e)
        {
            if (FinFunc.GetObjValInt(DatabaseUtils.DBUtils.GetDataSet("SELECT RECONCILED FROM bankstatement WHERE bank_movs_id = " + grdJournals.CurrentID).dataSet.Tables[0].Rows[0]["RECONCILED"], 0) != 0)
            {
                gf.pMessage("Non posso eliminare; è stata già effettuata una riconciliazione su questo movimento", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
            else
            {
                int deleted = DatabaseUtils.DBUtils.DeleteRecord("bankjournal", "bj_id", grdJournals.CurrentID);
                LoadJournals(-1);
            }
        }
        #endregion
        #region Bottom Bar Buttons
        /// <summary>
        /// With the partner search setting on, the text box is enabled only for account combo
        /// values 7 or 8; with it off, the same rule enables the movement sign combo. The journal
        /// combo is enabled only for value 1.
        /// </summary>
        private void FilterType_Changed(object sender, EventArgs e)
        {
            if (SettingsFromDB.sett_bankjournal_partnersearch_text)
                txtExtra.Enabled = Functions.ComboSelValue(cmbBankAccount) == 7 || Functions.ComboSelValue(cmbBankAccount) == 8;
            else cmbMovementSign.Enabled = Functions.ComboSelValue(cmbBankAccount) == 7 || Functions.ComboSelValue(cmbBankAccount) == 8;

            cmbJournal.Enabled = Functions.ComboSelValue(cmbBankAccount) == 1;
        }
        #endregion
        #region Form Needed Functions
        /// <summary>
        /// Each function key acts only while its button is enabled. F3 and F4 both call
        /// BankExtract_Click, with a null sender and btnDetail as the sender respectively.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                if (btnRefresh.Enabled) BankExtract_Click(null, null);
            if (e.KeyCode == Keys.F4)
                if (btnDetail.Enabled) BankExtract_Click(btnDetail, null);
            if (e.KeyCode == Keys.F5)
                if (tsbNewDocument.Enabled) tsbNewDocument_Click(null, null);
            if (e.KeyCode == Keys.F6)
                if (tsbEdit.Enabled) EditLine_Click(null, null);
            if (e.KeyCode == Keys.F7)
                if (tsbDeleteSingle.Enabled) tsbDeleteSingle_Click(null, null);
            if (e.KeyCode == Keys.F9)
                if (tsbPublish.Enabled) tsbPublish_Click(null, null);
            if (e.KeyCode == Keys.F10)
                if (tsbPdfPreview.Enabled) btnMultipleEqualizations_Click(null, null);
            if (e.KeyCode == Keys.F11)
                if (tsbDeleteAll.Enabled) tsbDeleteAll_Click(null, null);
        }
        #endregion

        #endregion

        /// <summary>
        /// Presets the report dialog with the bank, the account and the period shown on this form;
        /// nothing is done with its result.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            dlgRepBankJL dlg = new dlgRepBankJL();
            dlg.Setup();

            try
            {
                // The empty catch lets the dialog open even when these combo values cannot be set.
                dlg.cbxBank.SelectedValue = cmbBankAccountFilter.SelectedValue;
                dlg.cbxBankAccount.SelectedValue = cmbCurrency.SelectedValue;
            }
            catch { }

            dlg.dtpBegin.Value = dtpFrom.Value;
            dlg.dtpEnd.Value = dtpTo.Value;

            DialogResult dr = dlg.ShowDialog();
            dlg.Dispose();
        }
        /// <summary>
        /// Works only with a current journal, at most one selected journal row and an account combo
        /// value of at least 1; otherwise it returns without a dialog.
        /// </summary>
        private void btnMultipleEqualizations_Click(object sender, EventArgs e)
        {
            if (grdJournals.CurrentID != -1)
            {
                if (grdJournals.SelectedRows.Count > 1)
                    return;
                if (Functions.ComboSelValue(cmbCurrency) < 1)
                    return;

                dlgBankMultipleEqualizations dlg = new dlgBankMultipleEqualizations();
                int objected_id = dlg.Setup(Functions.ComboSelValue(cmbCurrency), grdJournals.CurrentID);
                DialogResult dr = dlg.ShowDialog();

                if (dlg.DialogResult == DialogResult.OK)
                {
                    // reloadLinesOnJournalChange is cleared while the journal grid reloads and set
                    // back afterwards, and the lines are then loaded once with no current line
                    // (-1).
                    reloadLinesOnJournalChange = false;
                    LoadJournals(grdJournals.CurrentID);
                    bool loaded = FLoad_Data_child_BankJournal_Hist(-1, grdJournals.CurrentID);
                    reloadLinesOnJournalChange = true;
                }
                dlg.Dispose();
            }
        }
        /// <summary>
        /// Opens the split editor for the current line, and nothing is reloaded after it closes.
        /// </summary>
        private void btnAmountSplit_Click(object sender, EventArgs e)
        {
            frmAmountSplit f = new frmAmountSplit();
            // The amount to split is the sum of the two EUR totals, each taken as 0 when empty,
            // e.g. 120 + 0 = 120.
            f.original_amount = FinFunc.GetObjValDecimal(grdDetail.MyCurrentRow.Cells["id_eur_total"].Value, 0, false) + FinFunc.GetObjValDecimal(grdDetail.MyCurrentRow.Cells["od_eur_total"].Value, 0, false);
            // The line counts as credit when id_amount is nonzero.
            f.isCredit = FinFunc.GetObjValDecimal(grdDetail.MyCurrentRow.Cells["id_amount"].Value, 0, false) != 0;
            f.currency = grdDetail.MyCurrentRow.Cells["id_curr"].Value.ToString();
            // A line with no currency falls back to the main currency.
            if (f.currency == "") f.currency = GV.gv.MainCurrency;
            f.bjl_id = grdDetail.CurrentID;
            f.exchangerate = FinFunc.GetObjValDecimal(grdDetail.MyCurrentRow.Cells["exchangerate"].Value, 0, false);
            f.Setup();
            DialogResult dr = f.ShowDialog();
            f.Dispose();

        }
        private void btnUploadedDocs_Click(object sender, EventArgs e)
        {
            // Without a current journal no dialog opens.
            if (grdJournals.CurrentID == -1)
                return;

            dlgUploadedDocs dlg = new dlgUploadedDocs();
            dlg.Setup("BANKJOURNAL", grdJournals.CurrentID);
            DialogResult dr = dlg.ShowDialog();
            dlg.Dispose();
        }

        #region Lists
        /// <summary>The bank journal lines' table (fm_bank_jl) and the names of the columns the line list reads.</summary>
        private static class Tables_fm_jl
        {
            public const string TableName = "fm_bank_jl";
            public const string Column_UID = "id";
            public const string Column_is_gla2 = "is_gla2";
            public const string Column_user_id_own = "user_id_own";
            public const string Column_closed = "closed";
            public const string Column_ClosedUserName = "ClosedUserName";
            public const string Column_gla_no = "gla_no";
            public const string Column_NativeModuleName = "NativeModuleName";
            public const string Column_currency = "currency";
        }

        /// <summary>The bank accounts' columns that the account combo holds (it is keyed by bank_id).</summary>
        private static class Tables_fm_bank
        {
            /// <summary>
            /// Column_currency names the combo's key column, bank_id.
            /// </summary>
            public const string Column_currency = "bank_id";
            public const string Column_UID = "uid";
            public const string Column_bank_name = "bank_name";
        }

        /// <summary>The line list's filter conditions: no partner marked as test data; a partner whose name holds the text.</summary>
        private static class ima246_fm_bank_jl
        {
            /// <summary>
            /// Starts with AND so it can follow the journal_id condition of the WHERE clause; lines
            /// with no partner are kept.
            /// </summary>
            public const string All_NotTestDataPartnerWhereCondition = "AND (fm_bank_jl.reg_partner_id IS NULL OR fm_bank_jl.reg_partner_id NOT IN (SELECT prt_PartnerID FROM partners WHERE prt_TestData = 1)) ";
            /// <summary>
            /// {0} is the placeholder for the search text; the % on both sides matches it anywhere
            /// in the partner's name.
            /// </summary>
            public const string Partner_SearchText_AddCondition = "AND fm_bank_jl.reg_partner_id IN (SELECT prt_PartnerID FROM partners WHERE prt_Name LIKE '%{0}%') ";
        }

        /// <summary>
        /// The line list of a bank journal: {0} the journal, {1}-{6} the filter conditions, {7} the second ledger
        /// flag column, {8} the main database (the users), {9} the partner's bank account column.
        /// </summary>
        private static class ima246_fm_bank_JLs
        {
            /// <summary>
            /// Ends with a comma because it fills slot {9}, which sits in front of the column list.
            /// </summary>
            public const string ima_AdditionalBankAccField = "fm_bank_jl.partner_bank_account AS PartnerBankAccount,";
            /// <summary>
            /// {7} and {9} stand right after SELECT, so each must be empty or end with a comma
            /// before the column list is appended.
            /// </summary>
            public const string rowsOnHeader_list = "SELECT {7}{9}";
            /// <summary>
            /// The users table from database {8} is joined twice: once for the owner and once for
            /// the user who closed the line, whose name is '' when there is none. MBook is always
            /// ''.
            /// </summary>
            public const string rowsOnHeader_list_Colums = " fm_bank_jl.id, fm_bank_jl.mdate, fm_bank_jl.bank_msg, fm_bank_jl.amount_debit, fm_bank_jl.amount_credit," +
                " fm_bank_jl.gla_no, fm_bank_jl.bank_cash_old, fm_bank_jl.user_id_own, fm_bank_jl.closed, IFNULL(cu.Username, '') AS ClosedUserName," +
                " ou.Username AS user_nick, p.prt_Name AS PartnerName, '' AS MBook" +
                " FROM fm_bank_jl LEFT JOIN {8}.users ou ON ou.ID = fm_bank_jl.user_id_own LEFT JOIN {8}.users cu ON cu.ID = fm_bank_jl.closed_user_id" +
                " LEFT JOIN partners p ON p.prt_PartnerID = fm_bank_jl.reg_partner_id";
            /// <summary>
            /// Slots {1} to {6} must each be empty or start with AND. Ordering by id after mdate
            /// keeps lines of the same day in a fixed order.
            /// </summary>
            public const string rowsOnHeader_list_where = " WHERE fm_bank_jl.journal_id = {0} {1} {2} {3} {4} {5} {6} ORDER BY fm_bank_jl.mdate, fm_bank_jl.id";
        }

        /// <summary>
        /// Loads the bank journals (bankjournal) of the account chosen in the combo, newest first, and puts the
        /// cursor on CurrJournalID (-1: the grid's first row).
        /// </summary>
        private void LoadJournals(int CurrJournalID)
        {
            // Has_GLA is true for a journal when any of its lines has a row in fm_bank_jl_gla. The
            // account comes from cmbCurrency's selected value.
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT bj.bj_id, bj.bj_date, bj.bj_number, bj.HUF_BalanceDebit, bj.HUF_BalanceCredit," +
                " bj.HUF_ClosingDebit, bj.HUF_ClosingCredit, bj.NativeModuleName," +
                " (SELECT COUNT(*) > 0 FROM fm_bank_jl_gla g JOIN fm_bank_jl l ON l.id = g.bank_jl_id WHERE l.journal_id = bj.bj_id) AS Has_GLA" +
                " FROM bankjournal bj WHERE bj.bank_id = @bank_id ORDER BY bj.bj_date DESC, bj.bj_id DESC",
                new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@bank_id", Functions.ComboSelValue(cmbCurrency)) });
            // On a failed query the failure is logged and the grid keeps its old contents.
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("frmBankJournalHistory, bank journals: " + ds.BasePackage.LogMessage);
                return;
            }
            // Saved grid properties are read before Setup binds the new data set.
            GridFunctions.GetGridProperties(grdJournals, this.Name);
            grdJournals.Setup(ds.dataSet, "bj_id", GV.gv.UserData.HeadersMultiline);
            // With -1 no row is located, and the grid keeps whatever row Setup leaves current.
            if (CurrJournalID != -1)
                grdJournals.Locate("bj_id", CurrJournalID);
        }

        /// <summary>After a reload or a change of row: the account's totals and the buttons that act on a line.</summary>
        private void RefreshTotalsAndButtons()
        {
            // Edit and delete need both the page right and at least one line in grdDetail.
            RefreshAmounts();
            tsbEdit.Enabled = GV.gv.pageRight.canEdit && grdDetail.Rows.Count > 0;
            tsbDeleteSingle.Enabled = GV.gv.pageRight.canDelete && grdDetail.Rows.Count > 0;
        }

        /// <summary>The account's lines that stand in no bank journal yet.</summary>
        private int Get_UnBankedCount()
        {
            // IFNULL makes a NULL journal_id count the same as 0, so both kinds of line are
            // counted.
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT COUNT(*) FROM fm_bank_jl WHERE bank_cash_old = @bank_id AND IFNULL(journal_id, 0) = 0",
                new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@bank_id", Functions.ComboSelValue(cmbCurrency)) });
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("frmBankJournalHistory, unbanked lines: " + ds.BasePackage.LogMessage);
                // A failed query is logged and returns 0, the same result as an account with no
                // such lines.
                return 0;
            }
            return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], 0);
        }

        /// <summary>Whether the bank journal's lines bring more in than they take out.</summary>
        private bool isIncome_BankCash(int journalID)
        {
            // Credit minus debit, with IFNULL making a journal without lines give 0.
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT IFNULL(SUM(amount_credit), 0) - IFNULL(SUM(amount_debit), 0) FROM fm_bank_jl WHERE journal_id = @journal_id",
                new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@journal_id", journalID) });
            // A failed query gives false without reading the data set. For example, credits of 500
            // and debits of 300 leave 200, which is above 0, so the result is true.
            return ds.BasePackage.Result == 0 && FinFunc.GetObjValDecimal(ds.dataSet.Tables[0].Rows[0][0], 0, false) > 0;
        }

        /// <summary>The end of the list's period (yyyymmdd), up to which lines are taken to accounting.</summary>
        private string DateToLst()
        {
            // The text comes from DateTime.ToString() with no format string, so its layout follows
            // the current culture.
            return dtpTo.Value.ToString();
        }

        /// <summary>Logs a line that could not be taken to accounting, with the reason.</summary>
        private void LogAccClosed(string recRef, string message)
        {
            // The entry starts with the form's Name and the line reference, then the reason.
            FileUtils.WriteInLogIMA(this.Name + ", line " + recRef + " not taken to accounting: " + message);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container exists only when the form's designer created it, hence the
            // null check; it is disposed only when disposing is true, before the base class
            // disposes.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
    }
}

/*
 * Lists the lines of a chosen cash desk for a date range and shows opening, booked, unbooked and
 * closing balances, either in home currency or in the desk's currency. RetrieveRecords is the
 * central load: it queries CASHLINE for the desk and period, binds the rows to the grid
 * c10477cdb3a5534b376dd469833a22afb and fills the balance boxes, while SetData reloads through it
 * and then locates a line by ID. The toolbar and F-key handlers act on the grid's current row:
 * they add or edit a line through dlgCashJournalLineEdit under a record lock, delete or correct an
 * unbooked line, or undo a booked line's opening and closing inside one database transaction.
 * Before touching the database, these actions check that a line is current, that only one row is
 * selected and what the row's TRANSNUMBER and PASSIVE cells hold. Rows with neither a transaction
 * number nor a passive flag count as open and are tinted in the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using Utils.Definitions;
using Utils;
using GV;
using DatabaseUtils;

namespace ima
{
    public partial class frmCashJournalLineHistory : Repository.frmChildBase
    {
        /// <summary>
        /// Resztételek javítása
        /// </summary>
        private void toolStripButton5_Click(Object sender, EventArgs e)
        {
            // A CurrentID below zero means no line is current; this check comes first because
            // every later step reads MyCurrentRow's cells.
            if (c10477cdb3a5534b376dd469833a22afb.CurrentID < 0)
            {
                DialogResult res = gf.pMessage(gv.StartSelectedErrMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            // A line that has a transaction number is already booked, so it cannot be corrected
            // here and the handler returns.
            if (c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells[ITEM.TRANSNUMBER].Value != DBNull.Value)
            {
                DialogResult res = gf.pMessage(gv.CJTransNumErrMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            // csak nem könyvelt tételeken
            if (isInvalidCash(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow))
            {
                DialogResult res = gf.pMessage(gv.CanChangeOnlyOpenErrMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }


            // Only one row may be selected, because the action works on the current row alone;
            // with two or more rows selected the handler stops.
            if (c10477cdb3a5534b376dd469833a22afb.SelectedRows.Count > 1)
            {
                DialogResult res = gf.pMessage(gv.MulitSelErrMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            // The COST_TYPE_BASE_ID cell chooses the branch: an empty cell deletes the line
            // outright, and a filled one passes its value to CashUtils.CorrectCashJournalLine.
            if (c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells[ITEM.COST_TYPE_BASE_ID].Value == DBNull.Value)
            {
                if (gf.pMessage(gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No) return;

                // töröljük a tételt

                try
                {
                    // The delete runs in a transaction so that a failing Result can be rolled
                    // back; the ID is appended as text, so CurrentID 42 gives "DELETE FROM
                    // CASHLINE WHERE CL_ID = 42".
                    DBUtils.BeginTransaction();

                    TBaseStruct bs = DBUtils.RunOneSQL(SQL.SQLCashJournalLine.DELETE_DIRECT + c10477cdb3a5534b376dd469833a22afb.CurrentID, false, false);
                    // A non-zero Result marks failure: the log message is written and the user is
                    // told before the rollback and return.
                    if (bs.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("Hiba a kassza tétel törlőszételekor: " + bs.LogMessage);

                        gf.pMessage(gv.POS23DeleteErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

                        DBUtils.Rollback();
                        return;
                    }
                    else
                    {
                        DBUtils.Commit(this.Name + ".toolStripButton5_Click()-" );
                        // SetData(-1) reloads the list without locating a line, since the deleted
                        // line is gone.
                        this.SetData(-1);
                    }
                }
                catch
                {
                    // An exception from the delete or the commit is rolled back without any
                    // message to the user.
                    DBUtils.Rollback();
                }
            }
            else
            {
                if (gf.pMessage(gv.CloseMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No) return;

                // javítjuk a tételt
                if (!CashUtils.CorrectCashJournalLine(FinFunc.GetObjValInt(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells[ITEM.COST_TYPE_BASE_ID].Value, -1)))
                {
                    DialogResult res = gf.pMessage(gv.TransErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

                }
                else
                {
                    // On success the list is reloaded and the corrected line is located again by
                    // its ID; on failure the list stays as it was.
                    SetData(c10477cdb3a5534b376dd469833a22afb.CurrentID);
                }
            }
        }

        // kassza nyitóegyenleg, aktuális egyenleg és kassza záróegyenleg kiírása
        private void setBalanceNumbers(FinFunc.JournalBalanceAmounts amounts)
        {
            // kiíratási mezők ürítése
            resetEdits();
            // resetEdits has already emptied the boxes, so if an exception is swallowed midway,
            // the boxes filled before it keep their values and the rest stay empty. chkInCurrency
            // picks the amounts: unchecked shows the home-currency fields and checked shows the
            // _curr fields, and both write the same twelve boxes.
            try
            {
                // forintban
                if (!chkInCurrency.Checked)
                {
                    // nyitóegyenleg adatok
                    tbOpenBalance.Text = Functions.MakeDouble(amounts.openBalance);
                    tbOpenDebit.Text = Functions.MakeDouble(amounts.openDebit);
                    tbOpenCredit.Text = Functions.MakeDouble(amounts.openCredit);

                    // aktuális egyenlege adatok
                    tbAccountedBalance.Text = Functions.MakeDouble(amounts.accountedBalance);
                    tbAccountedDebit.Text = Functions.MakeDouble(amounts.accountedDebit);
                    tbAccountedCredit.Text = Functions.MakeDouble(amounts.accountedCredit);

                    // könyveletlen tételek
                    tbNotAccountedBalance.Text = Functions.MakeDouble(amounts.notAccountedBalance);
                    tbNotAccountedDebit.Text = Functions.MakeDouble(amounts.notAccountedDebit);
                    tbNotAccountedCredit.Text = Functions.MakeDouble(amounts.notAccountedCredit);

                    // zárókészlet adatok
                    tbTotalBalance.Text = Functions.MakeDouble(amounts.totalBalance);
                    tbTotalDebit.Text = Functions.MakeDouble(amounts.totalDebit);
                    tbTotalCredit.Text = Functions.MakeDouble(amounts.totalCredit);
                }
                // devizában
                else
                {
                    // nyitóegyenleg adatok
                    tbOpenBalance.Text = Functions.MakeDouble(amounts.openBalance_curr);
                    tbOpenDebit.Text = Functions.MakeDouble(amounts.openDebit_curr);
                    tbOpenCredit.Text = Functions.MakeDouble(amounts.openCredit_curr);

                    // aktuális egyenlege adatok
                    tbAccountedBalance.Text = Functions.MakeDouble(amounts.accountedBalance_curr);
                    tbAccountedDebit.Text = Functions.MakeDouble(amounts.accountedDebit_curr);
                    tbAccountedCredit.Text = Functions.MakeDouble(amounts.accountedCredit_curr);

                    // könyveletlen tételek
                    tbNotAccountedBalance.Text = Functions.MakeDouble(amounts.notAccountedBalance_curr);
                    tbNotAccountedDebit.Text = Functions.MakeDouble(amounts.notAccountedDebit_curr);
                    tbNotAccountedCredit.Text = Functions.MakeDouble(amounts.notAccountedCredit_curr);

                    // zárókészlet adatok
                    tbTotalBalance.Text = Functions.MakeDouble(amounts.totalBalance_curr);
                    tbTotalDebit.Text = Functions.MakeDouble(amounts.totalDebit_curr);
                    tbTotalCredit.Text = Functions.MakeDouble(amounts.totalCredit_curr);
                }
            }
            catch
            {
            }
        }

        // adat kiíratási mezők ürítése
        private void resetEdits()
        {
            // aktuális egyenleg
            tbAccountedBalance.Text = "";
            tbAccountedCredit.Text = "";
            tbAccountedDebit.Text = "";

            // könyveletlen tételek
            tbNotAccountedBalance.Text = "";
            tbNotAccountedCredit.Text = "";
            tbNotAccountedDebit.Text = "";

            // nyitóegyenleg
            tbOpenBalance.Text = "";
            tbOpenCredit.Text = "";
            tbOpenDebit.Text = "";

            // záróegyenleg
            tbTotalBalance.Text = "";
            tbTotalCredit.Text = "";
            tbTotalDebit.Text = "";
        }

        private void cbRecalc_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void dgvCashJournalLines_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // ColumnIndex -1 is the row header and RowIndex -1 is the column header row, so
                // only the row headers of data rows get an icon.
                if (e.ColumnIndex == -1 && e.RowIndex > -1)
                {
                    // A passive line takes precedence and gets the 16x16 icon; a booked line that
                    // is not passive gets the 12x12 one. A DBNull cell turns into an empty string
                    // and so counts as not passive.
                    if (c10477cdb3a5534b376dd469833a22afb.Rows[e.RowIndex].Cells[ITEM.PASSIVE].Value.ToString() == Boolean.TrueString)
                    {
                        gf.DrawUserImage(16, 16, gv.EraseImage, e, 15);
                    }
                    else
                        if (c10477cdb3a5534b376dd469833a22afb.Rows[e.RowIndex].Cells[ITEM.TRANSNUMBER].Value != DBNull.Value)
                        {
                            gf.DrawUserImage(12, 12, gv.UnlockImage, e, 25);
                        }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Kiadás/bevétel rögzítése, módosítása
        /// </summary>
        private void dgvCashJournalLines_ToolClick(Object sender, EventArgs e)
        {
            // A ComboSelValue below 1 means no cash desk is chosen, and then neither the add nor
            // the edit starts.
            if (Functions.ComboSelValue(cmbCash) < 1) return;

            // The sender decides the mode: c02762bc347c943986fd973c4092036c0 edits the current
            // line, and any other sender, including null from F7, adds a new line with recID -1.
            if (sender == c02762bc347c943986fd973c4092036c0 && c10477cdb3a5534b376dd469833a22afb.CurrentID < 0)
            {
                DialogResult res = gf.pMessage(gv.StartSelectedErrMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            if (c10477cdb3a5534b376dd469833a22afb.SelectedRows.Count > 1)
            {
                DialogResult res = gf.pMessage(gv.MulitSelErrMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            dlgCashJournalLineEdit dlg = new dlgCashJournalLineEdit();

            int recID = -1, result;
            try
            {
                // SyncGrid stays off while the dialog is open, and finally turns it back on on
                // every path.
                SyncGrid = false;
                recID = -1;

                if (sender == c02762bc347c943986fd973c4092036c0)
                {
                    recID = c10477cdb3a5534b376dd469833a22afb.CurrentID;

                    // For an edit the record is checked and then locked under
                    // dlgCashJournalLineEdit.LT; if it is already locked the handler returns,
                    // still passing through finally.
                    if (Locking.IsRecordLocked(dlgCashJournalLineEdit.LT, c10477cdb3a5534b376dd469833a22afb.CurrentID))
                        return;

                    Locking.LockRecord(dlgCashJournalLineEdit.LT, c10477cdb3a5534b376dd469833a22afb.CurrentID);
                }

                // Setup receives the line ID (-1 for a new line), the desk and the desk's
                // currency; a non-zero result shows the insert error instead of the dialog.
                result = dlg.Setup(recID, Functions.ComboSelValue(cmbCash), GetCaseTypeCode());

                if (result == 0)
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // dlg.recID is read after OK, so a new line is located by the ID the
                        // dialog reports.
                        SetData(dlg.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user and logged with its message, and finally
                // still runs.
                DialogResult res = gf.pMessage(gv.E5ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Stop, "");
                FileUtils.WriteInLogIMA("Hiba a kassza kezeléskor: " + ex.Message);
            }
            finally
            {
                // Runs on every path: it releases the lock on the current ID, restores SyncGrid
                // and disposes the dialog.
                Locking.UnlockOwnRecord(dlgCashJournalLineEdit.LT, c10477cdb3a5534b376dd469833a22afb.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Returns false, meaning the row may be changed, only when both TRANSNUMBER and PASSIVE
        /// are DBNull; a filled cell in either gives true. If reading the cells throws, the row
        /// counts as changeable.
        /// </summary>
        private bool isInvalidCash(DataGridViewRow row)
        {
            try
            {
                if (row.Cells[ITEM.TRANSNUMBER].Value == DBNull.Value && row.Cells[ITEM.PASSIVE].Value == DBNull.Value)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Nyitást/zárást könyvel/töröl
        /// </summary>
        private void tbJournalRefreshCash_ToolClick(Object sender, EventArgs e)
        {
            if (c10477cdb3a5534b376dd469833a22afb.CurrentID < 0)
            {
                DialogResult res = gf.pMessage(gv.StartSelectedErrMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            // csak könyvelt tételen
            if (c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells[ITEM.TRANSNUMBER].Value == DBNull.Value)
            {
                // An unbooked line makes the handler return silently, without a message.
                return;
            }

            if (c10477cdb3a5534b376dd469833a22afb.SelectedRows.Count > 1)
            {
                DialogResult res = gf.pMessage(gv.MulitSelErrMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            // lezárt könyvelési időszak
            if (FinFunc.IsAccountingClosed(Convert.ToInt32(c10477cdb3a5534b376dd469833a22afb.MyCurrentRow.Cells[ITEM.VPERIOD].Value), -1, false))
            {
                // A closed accounting period for the line's VPERIOD blocks the undo; this check
                // runs before the question, so nothing is asked for a closed period.
                DialogResult res = gf.pMessage(gv.AccIntervalClosedMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            // Only a Yes answer goes on; No leaves everything unchanged.
            if (gf.pMessage(gv.OpenClosCashMsg, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                try
                {
                    DBUtils.BeginTransaction();
                    // Both deletes run in one transaction; a non-zero Result or an exception
                    // triggers the rollback.
                    TBaseStruct bs1 = DBUtils.RunOneSQL(SQL.SQLCashJournalLine.DELETE_PRIOR_CLOSE + c10477cdb3a5534b376dd469833a22afb.CurrentID, false, false);
                    // The first statement removes passive lines whose CL_COSTTYPEBASE_ID equals
                    // the current ID, and this one clears the current line's CL_TRANSNUMBER. With
                    // CurrentID 42 they end in "CL_COSTTYPEBASE_ID = 42" and "CL_ID = 42".
                    TBaseStruct bs0 = DBUtils.RunOneSQL(SQL.SQLCashJournalLine.DELETE_BOOKED_OPEN + c10477cdb3a5534b376dd469833a22afb.CurrentID, false, false);
                    // The results are checked only after both statements have run; the combined
                    // log messages become the exception text that the catch logs.
                    if (bs1.Result != 0 || bs0.Result != 0)
                        throw new Exception(bs1.LogMessage + " " + bs0.LogMessage);

                    DBUtils.Commit(this.Name + ".tbJournalRefreshCash_ToolClick()-");
                    // The list reloads without locating a line.
                    SetData(-1);
                }
                catch (Exception exc)
                {
                    DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("Hiba a kassza tétel nyitás-zárásból" + exc.Message);

                    DialogResult res = gf.pMessage(gv.NYZOErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                }
            }
        }

        /// <summary>
        /// Könyveletlen, nem passzív tételek kiemelése
        /// </summary>
        private void dgvCashJournalLines_CellFormatting_1(object sender, int rowIndex, int columnIndex, DataGridViewRow row)
        {
            // SpecialBackColor is one grid property set for each formatted row, so it is reset to
            // Transparent first and a tint from an earlier row does not carry over.
            c10477cdb3a5534b376dd469833a22afb.SpecialBackColor = Color.Transparent;
            // This is the same open-line rule as isInvalidCash: no passive flag and no transaction
            // number.
            if (c10477cdb3a5534b376dd469833a22afb.Rows[rowIndex].Cells[ITEM.PASSIVE].Value == DBNull.Value &&
                c10477cdb3a5534b376dd469833a22afb.Rows[rowIndex].Cells[ITEM.TRANSNUMBER].Value == DBNull.Value)
            {
                c10477cdb3a5534b376dd469833a22afb.SpecialBackColor = Color.MistyRose;
            }
        }

        /// <summary>The cash journal lines' columns that the list reads (CASHLINE).</summary>
        private static class ITEM
        {
            /// <summary>
            /// These are CASHLINE column names used to read grid cells; ID is also the key given to
            /// the grid's Setup and Locate.
            /// </summary>
            public const string ID = "CL_ID";
            public const string TRANSNUMBER = "CL_TRANSNUMBER";
            public const string COST_TYPE_BASE_ID = "CL_COSTTYPEBASE_ID";
            public const string PASSIVE = "CL_PASSIVE";
            public const string VPERIOD = "CL_VPERIOD";
        }

        /// <summary>
        /// The list's SQL: the lines of a cash desk in a period ({0}: the desk, {1}/{2}: the first and last day), and the
        /// statements that end with the line's ID: a line deleted outright, the closing lines booked on a line, and the
        /// line's booking undone.
        /// </summary>
        private static class SQL
        {
            public static class SQLCashJournalLine
            {
                /// <summary>
                /// string.Format in RetrieveRecords fills {0} with the desk ID and {1} and {2} with
                /// the dtpBegin and dtpEnd values. Ordering by CL_POSTDATE and then CL_ID keeps the
                /// lines of one day in ID order.
                /// </summary>
                public const string SELECT = "SELECT CASHLINE.* FROM CASHLINE WHERE CL_CASHHEADER = {0} AND CL_POSTDATE BETWEEN {1} AND {2} ORDER BY CL_POSTDATE, CL_ID";
                /// <summary>
                /// The statements end in "= " and take an ID appended as text, so each affects the
                /// rows that match that one value.
                /// </summary>
                public const string DELETE_DIRECT = "DELETE FROM CASHLINE WHERE CL_ID = ";
                public const string DELETE_PRIOR_CLOSE = "DELETE FROM CASHLINE WHERE CL_PASSIVE = 1 AND CL_COSTTYPEBASE_ID = ";
                public const string DELETE_BOOKED_OPEN = "UPDATE CASHLINE SET CL_TRANSNUMBER = NULL WHERE CL_ID = ";
            }
        }

        /// <summary>Reloads the lines of the chosen cash desk and period and selects the line given (-1: none).</summary>
        private void SetData(int id)
        {
            RetrieveRecords(null, null);
            // Locate runs after the reload, so it searches the new rows.
            if (id != -1) c10477cdb3a5534b376dd469833a22afb.Locate(ITEM.ID, id);
        }

        /// <summary>
        /// Loads the lines of the chosen cash desk in the period and shows its balances. A failed query is logged and keeps
        /// the list shown.
        /// </summary>
        private void RetrieveRecords(object sender, EventArgs e)
        {
            int cashID = Functions.ComboSelValue(cmbCash);
            TDataSetStruct ds = DBUtils.GetDataSet(string.Format(SQL.SQLCashJournalLine.SELECT, cashID, dtpBegin.Value, dtpEnd.Value));
            // On a failed query only the log is written, and the grid and balance boxes keep their
            // earlier content.
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("frmCashJournalLineHistory.RetrieveRecords: " + ds.BasePackage.LogMessage);
                return;
            }
            // The grid's saved properties are loaded under the form's Name before Setup binds the
            // dataset with CL_ID as the key.
            GridFunctions.GetGridProperties(c10477cdb3a5534b376dd469833a22afb, this.Name);
            c10477cdb3a5534b376dd469833a22afb.Setup(ds.dataSet, ITEM.ID, GV.gv.UserData.HeadersMultiline);
            // FinFunc.GetCashJLAmounts computes the balances separately, for the same desk and
            // dates as the query.
            setBalanceNumbers(FinFunc.GetCashJLAmounts(cashID, dtpBegin.Value, dtpEnd.Value, false));
        }

        /// <summary>Shows the balances found for the filter and the lines they rest on.</summary>
        private void setFilterValues(FinFunc.JournalBalanceAmounts amounts)
        {
            // RetrieveRecords writes its own balances first, and setBalanceNumbers then overwrites
            // them, so the amounts passed in are the ones left shown.
            RetrieveRecords(null, null);
            setBalanceNumbers(amounts);
        }

        /// <summary>Fills the account filter with the general ledger accounts.</summary>
        private void refreshAccounts()
        {
            // ID is the value column, and AccountCode and Accountdesc are the shown columns,
            // ordered by account code.
            Functions.FillMultiColumnCombo(cfb6b8dc730e59daeb770e47730914d6f, "ID", "AccountCode,Accountdesc",
                "SELECT ID, Code AS AccountCode, FullName AS Accountdesc FROM GLAccounts ORDER BY Code", true, false);
        }

        /// <summary>Fills the cash desks and prepares the print's data of the lines shown.</summary>
        private void cbxCompaniesSetup(object sender, EventArgs e)
        {
            // The desk's id is exposed as companyID, and CurrencyID is selected too so
            // GetCaseTypeCode can read it; deleted desks are left out.
            Functions.FillMultiColumnCombo(cmbCash, "companyID", "companyname,commercialname",
                "SELECT id AS companyID, Description AS companyname, Description AS commercialname, CurrencyID FROM CASH WHERE isdeleted = 0 ORDER BY Description", false, false);
            PreparePrintData();
        }

        /// <summary>The bank account chosen in the filter, -1 when none.</summary>
        private int GetCB()
        {
            int id = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);
            // Any value of 0 or below gives -1; for example 0 gives -1 and 7 gives 7.
            return id > 0 ? id : -1;
        }

        /// <summary>The currency of the chosen cash desk, in which a new line is entered.</summary>
        private int GetCaseTypeCode()
        {
            // Reads CurrencyID from the row whose companyID is selected, with -1 passed as the
            // fallback.
            return FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbCash, "CurrencyID", "companyID"), -1);
        }

        /// <summary>F6: the line's edit, as the button given (the modify button) does.</summary>
        private void customPrintButton(object sender, EventArgs e)
        {
            // The sender is passed through, so only the modify button as sender makes this an edit
            // rather than a new line.
            dgvCashJournalLines_ToolClick(sender, e);
        }

        /// <summary>F7: a new line.</summary>
        private void F7Button_Click(object sender, EventArgs e)
        {
            // A null sender takes the new-line path.
            dgvCashJournalLines_ToolClick(null, e);
        }

        /// <summary>F9: the selected line corrected or deleted.</summary>
        private void F9Button_Click(object sender, EventArgs e)
        {
            // A null sender is fine here because toolStripButton5_Click never reads sender.
            toolStripButton5_Click(null, e);
        }

        /// <summary>F11: the cash journal printed.</summary>
        private void F11Button_Click(object sender, EventArgs e)
        {
            btnPrintJLClick(null, e);
        }

        // The handlers below are wired by InitializeComponent (frmCashJournalLineHistory.Designer.cs);
        // no file of this part holds what they do, so their bodies are empty, bar those that repeat a job of this form.
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the list without locating a line.
            RetrieveRecords(sender, e);
        }
        private void btnInsert_Click(object sender, EventArgs e) { }
        private void btnEdit_Click(object sender, EventArgs e) { }
        private void btnDelete_Click(object sender, EventArgs e) { }
        private void btnCloseAccountingPeriod_Click(object sender, EventArgs e) { }
        private void btnAccountingPeriods_Click(object sender, EventArgs e) { }
        private void dgvDocument_pBeforeCellPainting(object sender, int Row, int Column, DataGridViewRow CurrentRow) { }
        private void dgvDocument_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) { }
        private void cbCheckAll_CheckedChanged(object sender, EventArgs e) { }
        private void pButton6_Click(object sender, EventArgs e) { }
        private void pCheckBox5_CheckedChanged(object sender, EventArgs e) { }
        private void pCheckBox6_CheckedChanged(object sender, EventArgs e) { }
        private void timer1_Tick(object sender, EventArgs e) { }
        private void frmCashJournalLineHistory_Activated(object sender, EventArgs e) { }
        private void frmCashJournalLineHistory_FormClosing(object sender, FormClosingEventArgs e) { }
        private void frmCashJournalLineHistory_Load(object sender, EventArgs e)
        {
            // The desks are filled first so RetrieveRecords finds a selected desk, then the
            // account filter, then the lines and balances.
            cbxCompaniesSetup(null, null);
            refreshAccounts();
            RetrieveRecords(null, null);
        }
    } 
}

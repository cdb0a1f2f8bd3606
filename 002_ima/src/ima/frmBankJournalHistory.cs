/*
 * Shows the bank journal line history in a child form. The form builds a filtered SQL query from
 * its filter controls, loads the rows into the detail grid and tidies them before display. The
 * current row of the journal grid decides which journal's lines are loaded, and moving it reloads
 * them unless cccd66f41f34ed34688b4fa77bde65d24 or reloadLinesOnJournalChange block it. Twelve
 * labels show totals for the chosen bank and date range. Deleting a line removes its ledger rows
 * and then the line inside one transaction. Adding a line runs one or two dialogs and then reloads
 * with the new record located.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Security;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Media;
using System.Net.NetworkInformation;

using Ionic.Zip;

using System.IO.Ports;
using Newtonsoft.Json;

using Utils;

using Microsoft.VisualBasic.FileIO;

using DatabaseUtils;


namespace ima
{
    public partial class frmBankJournalHistory : Repository.frmChildBase
    {
        /// <summary>
        /// Doubles each backslash and each single quote so the text can sit inside a quoted SQL
        /// literal, e.g. O'Brien\x becomes O''Brien\\x. Null gives an empty string, so callers
        /// never concatenate null.
        /// </summary>
        private static string EscapeSqlText(string Text)
        {
            if (Text == null)
                return "";
            return Text.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns false and leaves the grids untouched when the query fails. On success it fills
        /// grdDetail, locates CurrLineID unless it is -1, and sets toolbar buttons. CurrJournalID
        /// picks the journal whose lines are listed.
        /// </summary>
        private bool FLoad_Data_child_BankJournal_Hist(int CurrLineID, int CurrJournalID)
        {
            // Each condition below is either empty or an "AND ..." fragment, so an unused filter
            // simply drops out of the WHERE clause.
            string Test_Condition = "";
            // The test-data exclusion is added only while chkOriginDocument is unchecked.
            if (chkOriginDocument.Checked == false)
            {
                Test_Condition = ima246_fm_bank_jl.All_NotTestDataPartnerWhereCondition;
            }

            // Kiválasztott teljes év szűrés
            string mYear_Condition = "";
            // Index 0 of the combo adds no year filter; any later entry filters on the year of
            // mdate using the selected value.
            if (cmbBankAccount.SelectedIndex > 0)
                mYear_Condition = "AND year(fm_bank_jl.mdate) = " + Functions.ComboSelValue(cmbBankAccount);

            // Opcionális partner keresés
            string Partner_Condition = "";
            // The partner filter applies only when a non-first entry is selected and the combo is
            // enabled.
            if (cmbJournal.SelectedIndex > 0 && cmbJournal.Enabled == true)
                Partner_Condition = string.Format("AND fm_bank_jl.reg_partner_id = {0} ", Functions.ComboSelValue(cmbJournal));

            // Partner keresés szabad szöveggel
            string Partner_SearchText_Condition = "";
            // The setting chooses between two sources for the same fragment: free text from
            // txtExtra, escaped and put into Partner_SearchText_AddCondition, or a partner id from
            // cmbMovementSign. Only one of them can fill the fragment.
            if (SettingsFromDB.sett_bankjournal_partnersearch_text == true)
            {
                if (txtExtra.Text != "" && txtExtra.Enabled == true)
                    Partner_SearchText_Condition = string.Format(ima246_fm_bank_jl.Partner_SearchText_AddCondition, EscapeSqlText(txtExtra.Text));
            }
            else
            {
                // Opcionális partner keresés
                if (cmbMovementSign.SelectedIndex > 0 && cmbMovementSign.Enabled == true)
                    Partner_SearchText_Condition = string.Format("AND fm_bank_jl.reg_partner_id = {0} ", Functions.ComboSelValue(cmbMovementSign));
            }

            // Opcionális tranzakció leírás keresés
            string tranz_Condition = "";
            // Non-empty text becomes a substring match, e.g. fee gives "AND fm_bank_jl.bank_msg
            // like '%fee%' ".
            if (txtHolder.Text != "")
                tranz_Condition = string.Format("AND fm_bank_jl.bank_msg like '%{0}%' ", EscapeSqlText(txtHolder.Text));

            // Vonatkoztatási pénztár szűrés
            string BankFilter_Condition = "";
            // A selected value of 0 or below leaves the bank_cash_old filter off.
            if (Functions.ComboSelValue(cmbPaymentMethod) > 0)
                BankFilter_Condition = "AND fm_bank_jl.bank_cash_old = " + Functions.ComboSelValue(cmbPaymentMethod);

            // Adding 0 makes is_gla2 come back as a number. The trailing comma lets the fragment
            // sit ahead of further columns in the select list. When User_HideGLA is true the
            // column is left out entirely.
            string show_GLA2 = "";
            if (GV.gv.UserData.User_HideGLA == false)
                show_GLA2 = "fm_bank_jl.is_gla2 + 0 AS " + Tables_fm_jl.Column_is_gla2 + ",";

            // Added under the same User_HideGLA condition as show_GLA2, so both extra GLA fields
            // appear or vanish together.
            string ima_AdditionalBankAccField = "";
            if (GV.gv.UserData.User_HideGLA == false)
                ima_AdditionalBankAccField = string.Format(ima246_fm_bank_JLs.ima_AdditionalBankAccField);

            // SQL lekérdezés lista fejléc megjelenítéséhez.
            string query2 = String.Format(ima246_fm_bank_JLs.rowsOnHeader_list
                                    + ima246_fm_bank_JLs.rowsOnHeader_list_Colums
                                    + ima246_fm_bank_JLs.rowsOnHeader_list_where,
                                    CurrJournalID, Test_Condition, mYear_Condition, Partner_Condition, Partner_SearchText_Condition, tranz_Condition, BankFilter_Condition, show_GLA2, GV.gv.IMA_MainDBName, ima_AdditionalBankAccField);

            // A nonzero Result means the query failed. LogMessage is written to the log and the
            // caller gets false.
            Utils.Definitions.TDataSetStruct DSD = DBUtils.GetDataSet(query2);
            if (DSD.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Adatlekérdezés a főkönyvi számlalistához:" + DSD.BasePackage.LogMessage);
                return false;
            }

            {
                // Rows are adjusted in the DataSet before Setup binds it, so the grid only ever
                // shows the cleaned values.
                foreach (DataRow dr_gridMain in DSD.dataSet.Tables[0].Rows)
                {
                    // A row with no owning user has its closed state and closing user blanked. It
                    // then gets no key icon in the row header, and the delete handler stops on it.
                    if (dr_gridMain[Tables_fm_jl.Column_user_id_own] == System.DBNull.Value)
                    {
                        dr_gridMain[Tables_fm_jl.Column_closed] = System.DBNull.Value;
                        dr_gridMain[Tables_fm_jl.Column_ClosedUserName] = System.DBNull.Value;
                    }
                    // A literal text value NULL is shown as an empty cell.
                    if (dr_gridMain[Tables_fm_jl.Column_ClosedUserName].ToString() == "NULL")
                        dr_gridMain[Tables_fm_jl.Column_ClosedUserName] = "";

                    //  Megjelenítés gátlása vagy GLA számla RMS esetében elöl levágni a 3 karaktert
                    if (GV.gv.UserData.User_HideGLA == false)
                    {
                        // Only GLA numbers longer than three characters are checked for the
                        // prefix.
                        if (dr_gridMain[Tables_fm_jl.Column_gla_no].ToString().Length > 3)
                        {
                            if (dr_gridMain[Tables_fm_jl.Column_gla_no].ToString().Substring(0, 3) == "NULL")
                                dr_gridMain[Tables_fm_jl.Column_gla_no] = dr_gridMain[Tables_fm_jl.Column_gla_no].ToString().Remove(0, 3);
                        }
                    }

                    // Összefont anyag száma beállítása
                    if (c22f0f3139930126fe66bc3dc8b88fde1.Count > 0)
                    {
                        // c22f0f3139930126fe66bc3dc8b88fde1 is keyed by the row UID as text. Any
                        // matching entry is copied into the MBook column of that row.
                        if (c22f0f3139930126fe66bc3dc8b88fde1.ContainsKey(dr_gridMain[Tables_fm_jl.Column_UID].ToString()) == true)
                            dr_gridMain["MBook"] = c22f0f3139930126fe66bc3dc8b88fde1[dr_gridMain[Tables_fm_jl.Column_UID].ToString()];
                    }
                }

                // Stored grid properties are read for this form before Setup binds the new
                // DataSet.
                GridFunctions.GetGridProperties(grdDetail, this.Name);
                grdDetail.Setup(DSD.dataSet, Tables_fm_jl.Column_UID, GV.gv.UserData.HeadersMultiline);

                // Visibility is decided while the map still holds entries, because it is cleared
                // at the end of this method.
                grdDetail.Columns["MBook"].Visible = c22f0f3139930126fe66bc3dc8b88fde1.Count > 0;	//Ha nem térnek vissza a partner ID-ek akkor ezen oszlop nem látható!
                grdDetail.Columns["user_nick"].Width = 50;
                // -1 means no line to reselect, and the grid keeps its default position.
                if (CurrLineID != -1)
                    grdDetail.Locate(Tables_fm_jl.Column_UID, CurrLineID);

                // Insert depends only on the right. Edit and delete also need at least one line,
                // e.g. canEdit with an empty grid leaves tsbEdit disabled.
                tsbOpen.Enabled = GV.gv.pageRight.canInsert;
                tsbEdit.Enabled = GV.gv.pageRight.canEdit && grdDetail.Rows.Count > 0;
                tsbDeleteSingle.Enabled = GV.gv.pageRight.canDelete && grdDetail.Rows.Count > 0;
                tsbPdfPreview.Enabled = GV.gv.pageRight.canInsert && grdJournals.Rows.Count > 0;
            }

            // The map is cleared after one load, so the next load without new entries hides MBook.
            if (c22f0f3139930126fe66bc3dc8b88fde1.Count > 0)
            {
                c22f0f3139930126fe66bc3dc8b88fde1.Clear();
            }

            return true;
        }

        private void FormEvent_Base_edt_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void FormEvent_Base_edt_CurrentCellChanged(object sender, EventArgs e)
        {
            // Reloads the lines while keeping the current detail row and journal, so Locate
            // restores the same line.
            bool res = FLoad_Data_child_BankJournal_Hist(grdDetail.CurrentID, grdJournals.CurrentID);
        }

        private void FormEvent_Base_Grid_CurrentCellChanged(object sender, DataGridViewCellEventArgs e)
        {
            // When this flag is set, the journal grid's cell change is ignored.
            if (cccd66f41f34ed34688b4fa77bde65d24 == true)
                return;

            // While reloadLinesOnJournalChange is false, the line reload is skipped so that
            // another caller can do it with its own row to locate. Otherwise it reloads with -1,
            // so no line is reselected.
            if (reloadLinesOnJournalChange == true)
                FLoad_Data_child_BankJournal_Hist(-1, grdJournals.CurrentID);
        }

        /// <summary>
        /// Labels are cleared first so that a failure in GetBankJLAmounts, which the empty catch
        /// swallows, leaves them blank instead of showing stale totals.
        /// </summary>
        private void RefreshAmounts()
        {
            ClearAmounts();
            try
            {
                // Totals come for the bank selected in cmbCurrency over the dtpFrom to dtpTo
                // range.
                FinFunc.JournalBalanceAmounts Amounts = FinFunc.GetBankJLAmounts(Functions.ComboSelValue(cmbCurrency), dtpFrom.Value, dtpTo.Value);
                // Unchecked shows the base amounts. Checked shows the matching _curr amounts in
                // the same twelve labels.
                if (chkIncludeAbsences.Checked == false)
                {
                    lblSumEuro.Text = Functions.MakeDouble(Amounts.openBalance);
                    lblDebitEuro.Text = Functions.MakeDouble(Amounts.openDebit);
                    lblCreditEuro.Text = Functions.MakeDouble(Amounts.openCredit);
                    lblSumLire.Text = Functions.MakeDouble(Amounts.accountedBalance);
                    lblDebitLire.Text = Functions.MakeDouble(Amounts.accountedDebit);
                    lblCreditLire.Text = Functions.MakeDouble(Amounts.accountedCredit);
                    lblSumBalance.Text = Functions.MakeDouble(Amounts.notAccountedBalance);
                    lblDebitBalance.Text = Functions.MakeDouble(Amounts.notAccountedDebit);
                    lblCreditBalance.Text = Functions.MakeDouble(Amounts.notAccountedCredit);
                    lblSumValues.Text = Functions.MakeDouble(Amounts.totalBalance);
                    lblDebitValues.Text = Functions.MakeDouble(Amounts.totalDebit);
                    lblCreditValues.Text = Functions.MakeDouble(Amounts.totalCredit);
                }
                else
                {
                    lblSumEuro.Text = Functions.MakeDouble(Amounts.openBalance_curr);
                    lblDebitEuro.Text = Functions.MakeDouble(Amounts.openDebit_curr);
                    lblCreditEuro.Text = Functions.MakeDouble(Amounts.openCredit_curr);
                    lblSumLire.Text = Functions.MakeDouble(Amounts.accountedBalance_curr);
                    lblDebitLire.Text = Functions.MakeDouble(Amounts.accountedDebit_curr);
                    lblCreditLire.Text = Functions.MakeDouble(Amounts.accountedCredit_curr);
                    lblSumBalance.Text = Functions.MakeDouble(Amounts.notAccountedBalance_curr);
                    lblDebitBalance.Text = Functions.MakeDouble(Amounts.notAccountedDebit_curr);
                    lblCreditBalance.Text = Functions.MakeDouble(Amounts.notAccountedCredit_curr);
                    lblSumValues.Text = Functions.MakeDouble(Amounts.totalBalance_curr);
                    lblDebitValues.Text = Functions.MakeDouble(Amounts.totalDebit_curr);
                    lblCreditValues.Text = Functions.MakeDouble(Amounts.totalCredit_curr);
                }
            }
            catch
            {
            }
        }

        private void ClearAmounts()
        {
            lblSumLire.Text = "";
            lblCreditLire.Text = "";
            lblDebitLire.Text = "";
            lblSumBalance.Text = "";
            lblCreditBalance.Text = "";
            lblDebitBalance.Text = "";
            lblSumEuro.Text = "";
            lblCreditEuro.Text = "";
            lblDebitEuro.Text = "";
            lblDebitValues.Text = "";
            lblSumValues.Text = "";
            lblCreditValues.Text = "";
        }

        /// <summary>
        /// Deletes one bank journal line after checking, in order: a row exists, only one is
        /// selected, its closed cell holds a value, the accounting interval is open, and pMessage
        /// returns Yes.
        /// </summary>
        private void btDelete_Click(object sender, EventArgs e)
        {
            if (grdDetail.CurrentID == -1)
                return;

            if (grdDetail.SelectedRows.Count > 1)
            {
                System.Windows.Forms.DialogResult DlgResult = gf.pMessage("Only one row can be deleted at a time.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            if (grdDetail.MyCurrentRow.Cells["closed"].Value == System.DBNull.Value)
                return;

            // The closed-interval check uses the line's bank_cash_old value.
            if (FinFunc.IsAccountingClosed(System.Convert.ToInt32(grdDetail.MyCurrentRow.Cells["bank_cash_old"].Value), -1, false))
            {
                System.Windows.Forms.DialogResult DlgResult = gf.pMessage(GV.gv.AccIntervalClosedMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            if (gf.pMessage("Do you really want to delete the selected item?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") != System.Windows.Forms.DialogResult.Yes)
                return;

            try
            {
                // The GLA rows that point to the line are deleted before the line itself, inside
                // one transaction. If either delete or the commit throws, the catch rolls back and
                // both tables stay unchanged.
                Utils.Definitions.TTransactionStruct Transaction = DBUtils.BeginTransaction();
                DBUtils.RunOneSQL("DELETE FROM fm_bank_jl_gla WHERE bank_jl_id = " + grdDetail.CurrentID, false, false);
                DBUtils.RunOneSQL("DELETE FROM fm_bank_jl WHERE id = " + grdDetail.CurrentID, false, false);
                DBUtils.Commit(this.Name + " - delete bank journal line");
                // The lines are reloaded before the totals are refreshed, so the list and the
                // labels both leave out the deleted line.
                bool res = FLoad_Data_child_BankJournal_Hist(grdDetail.CurrentID, grdJournals.CurrentID);
                RefreshAmounts();
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error while deleting the bank journal line: " + ex.Message);
                gf.pMessage("Error while deleting the bank journal line.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
        }

        /// <summary>
        /// ColumnIndex -1 with RowIndex above -1 means a row header cell below the column header. A
        /// key icon marks rows whose closed cell holds a value.
        /// </summary>
        private void gridLeftD_RowPaintingHandler(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == -1 && e.RowIndex > -1)
                {
                    if (grdDetail.Rows[e.RowIndex].Cells["closed"].Value != System.DBNull.Value)
                    {
                        gf.DrawUserImage(12, 12, Properties.Resources.key, e, 25);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Row header icon for the journal grid. Has_GLA "1" gets one image. Other rows are
        /// compared on their balance and closing amounts. The empty catch also covers a missing
        /// cell value, whose ToString would throw.
        /// </summary>
        private void gridMain_CellPaintingHandler(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == -1 && e.RowIndex > -1)
                {
                    if (grdJournals.Rows[e.RowIndex].Cells["Has_GLA"].Value.ToString() == "1")
                    {
                        gf.DrawUserImage(16, 16, Properties.Resources._1, e, 15);
                    }
                    else
                    {
                        decimal HUF_BalanceDebit = FinFunc.GetObjValDecimal(grdJournals.Rows[e.RowIndex].Cells["HUF_BalanceDebit"].Value, 0, false);
                        decimal HUF_BalanceCredit = FinFunc.GetObjValDecimal(grdJournals.Rows[e.RowIndex].Cells["HUF_BalanceCredit"].Value, 0, false);
                        decimal HUF_ClosingDebit = FinFunc.GetObjValDecimal(grdJournals.Rows[e.RowIndex].Cells["HUF_ClosingDebit"].Value, 0, false);
                        decimal HUF_ClosingCredit = FinFunc.GetObjValDecimal(grdJournals.Rows[e.RowIndex].Cells["HUF_ClosingCredit"].Value, 0, false);

                        // The smile icon needs equal, nonzero remainders on both sides, e.g. debit
                        // 500-200 and credit 400-100 both leave 300. Equal remainders of zero fall
                        // through to the next test.
                        if (HUF_BalanceDebit - HUF_ClosingDebit == HUF_BalanceCredit - HUF_ClosingCredit && HUF_BalanceDebit - HUF_ClosingDebit != 0 && HUF_BalanceCredit - HUF_ClosingCredit != 0)
                        {
                            gf.DrawUserImage(12, 12, Properties.Resources.smile_fresh_icon, e, 15);
                        }
                        else
                        {
                            // Any mismatch between balance and closing on either side gets the
                            // exclamation icon, e.g. debit remainder 300 against credit remainder
                            // 250. Rows where both remainders are zero get no icon.
                            if (HUF_BalanceDebit != HUF_ClosingDebit || HUF_BalanceCredit != HUF_ClosingCredit)
                            {
                                gf.DrawUserImage(12, 12, Properties.Resources.excla, e, 15);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void gridMain_currAM_Changed(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a line to the current journal. It stops when the selected bank has no gla_id, when
        /// no journal row or several rows are selected, or when no bank is chosen.
        /// </summary>
        void AddOtherJournal(object sender, EventArgs e)
        {
            if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbCurrency, "gla_id", Tables_fm_bank.Column_currency), -1) == -1)
            {
                System.Windows.Forms.DialogResult DlgResult = gf.pMessage("No ledger account is set for the selected bank account.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            if (grdJournals.CurrentID == -1)
                return;
            if (grdJournals.SelectedRows.Count > 1)
                return;
            if (Functions.ComboSelValue(cmbCurrency) < 1)
                return;

            bool isInc = true;
            // The income/expense dialog is shown only when Get_UnBankedCount is above zero and the
            // average rate setting is on. In every other case the new line is an income line.
            if (Get_UnBankedCount() > 0 && SettingsFromDB.Sett_UseCashBankAverageExRate)
            {
                // Elkészíti a setupot...
                dlgGetBankJournalType dlgGBJT = new dlgGetBankJournalType();
                System.Windows.Forms.DialogResult rest = dlgGBJT.ShowDialog();
                if (dlgGBJT.DialogResult == DialogResult.Cancel)
                    return; // Ha Cancel-t nyomnak akkor nem csinál semmit!!

                // The radio choice is read before Dispose releases the dialog.
                isInc = dlgGBJT.rbstockin.Checked;
                dlgGBJT.Dispose();
            }

            dlgBankJournalLineEditOtherCurrency dlgsettingNew = new dlgBankJournalLineEditOtherCurrency();
            try
            {
                // Átadja hogy új bevételi bankpénztári tétel legyen-e vagy sem
                dlgsettingNew.IsIncome = isInc;
                // SyncGrid stays false while the dialog runs. The finally block sets it back even
                // when Setup or the dialog throws.
                SyncGrid = false;
                // Beállítja az alap adatokat 
                int setupres = dlgsettingNew.Setup(-1, grdJournals.CurrentID, Functions.ComboSelValue(cmbCurrency), Get_UnBankedCount(),
                    grdJournals.MyCurrentRow.Cells[Tables_fm_jl.Column_NativeModuleName].Value,
                    Functions.GetOneColFromCombo(cmbCurrency, Tables_fm_jl.Column_currency, Tables_fm_bank.Column_currency),
                    Functions.GetOneColFromCombo(cmbCurrency, Tables_fm_bank.Column_UID, Tables_fm_bank.Column_currency),
                    Functions.GetOneColFromCombo(cmbCurrency, Tables_fm_bank.Column_bank_name, Tables_fm_bank.Column_currency));

                // Setup returns 0 on success. Any other value shows the insert error and no dialog
                // opens.
                if (setupres == 0)
                {
                    dlgsettingNew.ShowDialog();

                    if (dlgsettingNew.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // Line reloads triggered by the journal grid are paused while
                        // isIncome_BankCash runs. The reload below then locates the new record by
                        // recID, and only after that is the flag restored.
                        reloadLinesOnJournalChange = false;
                        isIncome_BankCash(grdJournals.CurrentID);

                        // Frissíti a LIST jelû grid-et 
                        bool res = FLoad_Data_child_BankJournal_Hist(dlgsettingNew.recID, grdJournals.CurrentID);
                        reloadLinesOnJournalChange = true;
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult DlgResult = gf.pMessage("Hiba az uj bevételi pénztár setup-nál:", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Hiba a bevételi pénztár setup-nál:" + ex.Message);
            }
            finally
            {
                // The finally block also unlocks the record held for the current detail line and
                // disposes the dialog, whatever the outcome.
                Locking.UnlockOwnRecord(Tables_fm_jl.TableName, grdDetail.CurrentID);
                SyncGrid = true;

                dlgsettingNew.Dispose();
            }
        }

        // The handlers below are wired by InitializeComponent (frmBankJournalHistory_Designer.cs);
        // no file of this part holds what they do, so their bodies are empty, bar those that repeat a job of this form.
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Does the same as RefreshButton_Click, as does RefreshAll_Click.
            RefreshButton_Click(sender, e);
        }
        private void RefreshAll_Click(object sender, EventArgs e)
        {
            RefreshButton_Click(sender, e);
        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Hands off to BankExtract_Click with the same sender and arguments.
            BankExtract_Click(sender, e);
        }
        private void tsbOpen_Click(object sender, EventArgs e) { }
        private void tsbNewDocument_Click(object sender, EventArgs e) { }
        private void tsbDeleteAll_Click(object sender, EventArgs e) { }
        private void tsbDeleteSingle_Click(object sender, EventArgs e) { }
        private void tsbPublish_Click(object sender, EventArgs e) { }
        private void tsbBackToAccounting_Click(object sender, EventArgs e) { }
        private void chkIncludeAbsences_CheckedChanged(object sender, EventArgs e) { }
        private void btnRefreshTotals_Click(object sender, EventArgs e) { }
        private void btnWeb_Click(object sender, EventArgs e) { }
        private void btnRefreshJournals_Click(object sender, EventArgs e) { }
        private void chkOriginDocument_CheckedChanged(object sender, EventArgs e) { }
        private void cmbCurrency_SelectedValueChanged(object sender, EventArgs e) { }
        private void cmbBankAccountFilter_SelectedValueChanged(object sender, EventArgs e) { }
        private void tmrRefresh_Tick(object sender, EventArgs e) { }
        private void tsbSendToAccounting_Click(object sender, EventArgs e) { }
        private void frmBankJournalHistory_Activated(object sender, EventArgs e) { }
        private void frmBankJournalHistory_Load(object sender, EventArgs e) { }
    }
}

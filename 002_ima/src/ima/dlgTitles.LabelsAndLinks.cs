/*
 * Handles the label, work-number, spend-place, title-bank, price and external-type sections of the
 * title form. Each action opens a modal dialog and, when it closes with OK, reloads the affected
 * grid or combo and selects the record id the dialog returns. SyncGrid is set to false while the
 * work-number and title-bank dialogs are open and set back to true in a finally block. The
 * title-bank dialog locks the current bank row only when it is opened from one specific control,
 * and unlocks it on every exit path.
 */
using System;
using System.Windows.Forms;
using ima.MasterData.CompanySpecific;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgTitles : Repository.dlgLeftMenuBase
    {
        #region FORM LABELS CONNECTIONS

        /// <summary>
        /// Loads the label connections of the form's recID; _curr_id is the row to select after the
        /// reload, and -1 leaves the selection as the grid sets it.
        /// </summary>
        private void FillLabelsGrid(int _curr_id)
        {
            // columnDefinitions for grid Labels
            TDataSetStruct dsLabels = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM cv_titles WHERE title_id=" + recID);
            // A Result of 0 is success; any other value only logs the LogMessage, leaving the grid
            // as it was.
            if (dsLabels.BasePackage.Result == 0)
            {
                grdLabels.Setup(dsLabels.dataSet, "cv_titles", CommonUtils.GV.gv.UserData.HeadersMultiline);
                grdLabels.Columns["Label"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // For example, after an add that returns id 57, row 57 becomes current.
                if (_curr_id != -1)
                    grdLabels.Locate("cv_titles", _curr_id);

            }
            else FileUtils.WriteInLogIMA("Грешка при извличане на данни:" + dsLabels.BasePackage.LogMessage);

            // These run whether or not the load succeeded, so both controls follow the rows the
            // grid currently shows and are disabled when it is empty.
            c02762bc347c943986fd973c4092036c0.Enabled = grdLabels.Rows.Count > 0;
            btnDeleteRow.Enabled = grdLabels.Rows.Count > 0;
            c10477cdb3a5534b376dd469833a22afb.Focus();
        }

        private void btGridLabelsAdd_Click(object sender, EventArgs e)
        {
            // The new connection is bound to this title through TitleID; Setup(-1) prepares a new
            // record and its return value is not checked.
            dlgLabelConnectionAdd dlgAdd = new dlgLabelConnectionAdd();

            dlgAdd.TitleID = recID;
            dlgAdd.CountsInStatistics = false;
            int resultAdd = dlgAdd.Setup(-1);
            DialogResult resAdd = dlgAdd.ShowDialog();

            // Only an OK result reloads the grid, selecting the id the dialog saved.
            if (dlgAdd.DialogResult == DialogResult.OK) FillLabelsGrid(dlgAdd.recID);
            // Dispose is called explicitly because a form shown with ShowDialog is not disposed
            // when it closes.
            dlgAdd.Dispose();
        }

        private void btGridLabelsEdit_Click(object sender, EventArgs e)
        {
            // With no current row the edit dialog is not opened.
            if (grdLabels.CurrentID == -1) return;
            dlgLabelConnectionEdit dlgEdit = new dlgLabelConnectionEdit();
            dlgEdit.Setup(grdLabels.CurrentID);
            DialogResult resUpd = dlgEdit.ShowDialog();
            if (dlgEdit.DialogResult == DialogResult.OK) FillLabelsGrid(dlgEdit.recID);
            dlgEdit.Dispose();
        }

        private void btGridLabelsDelete_Click(object sender, EventArgs e)
        {
            // The delete runs only after the user answers Yes; the reload then passes -1, so no
            // particular row is located.
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                int r = DatabaseUtils.DBUtils.DeleteRecord("cv_titles", "cv_titles", grdLabels.CurrentID, false, true, true);
                FillLabelsGrid(-1);
            }
        }

        #endregion FORM LABELS CONNECTIONS

        #region FORM WORK NUMBERS

        private void btWorkNumbersAdd_Click(object sender, EventArgs e)
        {
            dlgWorkNumber docWN = new dlgWorkNumber();
            try
            {
                // This is restored in finally, even if Setup or the dialog throws.
                SyncGrid = false;
                int r = docWN.Setup(-1);
                // 0 opens the dialog, -1 shows the insert error, and any other value does neither.
                if (r == 0)
                {
                    DialogResult res = docWN.ShowDialog();
                    if (docWN.DialogResult == DialogResult.OK)
                    {
                        // The combo is refilled from wn_list first, so the new record is in the
                        // list before SetComboValue selects it.
                        Functions.FillMultiColumnCombo(cfb6b8dc730e59daeb770e47730914d6f, "wn_list", "wn_name", "work_number", false, true);
                        Functions.SetComboValue(cfb6b8dc730e59daeb770e47730914d6f, docWN.recID); // Refresh
                    }
                }
                else if (r == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult res = gf.pMessage("Грешка при добавяна на нов запис!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Грешка при добавяна на нов запис " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                docWN.Dispose();
            }
        }

        #endregion FORM WORK NUMBERS

        #region FORM ACTIVITIES

        private void btSpendPlaceAdd_Click(object sender, EventArgs e)
        {
            dlgSpendPlace docSpendPlace = new dlgSpendPlace();
            try
            {
                int r = docSpendPlace.Setup(-1);
                // Unlike the work-number handler, any non-zero result shows the insert error.
                if (r == 0)
                {
                    DialogResult res = docSpendPlace.ShowDialog();
                    if (docSpendPlace.DialogResult == DialogResult.OK)
                    {
                        // The combo is filled from a copy of the shared gv.dsSpendPlaces dataset.
                        Functions.FillMultiColumnCombo(cbcd8201878120dc8049c3150c2f9e429, "sp_list", "sp_name", gv.dsSpendPlaces.dataSet.Copy(), false, false);
                        Functions.SetComboValue(cbcd8201878120dc8049c3150c2f9e429, docSpendPlace.recID); // Refresh
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult res = gf.pMessage("Грешка при добавяна на нов запис!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Грешка при добавяна на нов запис " + ex.Message);
            }
            finally { docSpendPlace.Dispose(); }
        }
        #endregion FORM ACTIVITIES

        #region TITLE BANK

        private void btTitleBankViewAdd_Click(object sender, EventArgs e)
        {
            string cTABLE_NAME = "cv_title_bank";
            dlgTitleBankImportData dlgBank = new dlgTitleBankImportData();
            try
            {
                SyncGrid = false;

                int currBankID = -1;

                // Only this sender edits an existing bank row: it returns if the row is already
                // locked, otherwise it locks the row and passes its id. For any other sender
                // currBankID stays -1 and Setup prepares a new record.
                if (sender == c3b7ee3db2ea5b9281171259770d91e85)
                {
                    if (Locking.IsRecordLocked(cTABLE_NAME, grdTitleBank.CurrentID))
                        return;
                    bool result = Locking.LockRecord(cTABLE_NAME, grdTitleBank.CurrentID);
                    currBankID = grdTitleBank.CurrentID;
                }

                if (dlgBank.Setup(currBankID, recID) == 0)
                {
                    DialogResult res = dlgBank.ShowDialog();
                    if (dlgBank.DialogResult == DialogResult.OK) FillTitleBankGrid(dlgBank.recID);
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult res = gf.pMessage("Грешка при добавяна на нов запис!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Грешка при добавяна на нов запис " + ex.Message);
            }
            finally
            {
                // This runs on every exit, including the early return above, and unlocks the
                // current grid row's record.
                bool result = Locking.UnlockOwnRecord(cTABLE_NAME, grdTitleBank.CurrentID);
                SyncGrid = true;
                dlgBank.Dispose();
            }
        }

        /// <summary>
        /// Edit only reloads the grid and keeps the current row selected.
        /// </summary>
        private void btTitleBankViewEdit_Click(object sender, EventArgs e) => FillTitleBankGrid(grdTitleBank.CurrentID);

        private void btTitleBankViewDelete_Click(object sender, EventArgs e)
        {
            // Deletes the current bank row, then reloads the grid with no row located.
            DBUtils.DeleteRecord("cv_title_bank", "cv_title_bank", grdTitleBank.CurrentID, true, true, true);
            FillTitleBankGrid(-1);
        }

        #endregion TITLE BANK

        private void btTitlePrices_Click(object sender, EventArgs e)
        {
            dlgTitlePrices dlgPR = new dlgTitlePrices();
            dlgPR.title_id = recID;
            dlgPR.GetData(-1);
            DialogResult res = dlgPR.ShowDialog();
            // Runs after the dialog closes whatever its result, re-reading sales_net_value for
            // recID so the text box shows any price change made in the dialog.
            TDataSetStruct ds = DBUtils.GetDataSet(String.Format("SELECT sales_net_value FROM cv_titles WHERE title_id={0}", recID.ToString()), DBUtils.CustomCommandTimeOut_Lock);
            tbSalesNetValue.Text = Functions.MakeDoubleNoZero(ds.dataSet.Tables[0].Rows[0]["sales_net_value"]);
            dlgPR.Dispose();
        }

        #region FORM EXTERNAL PROGRAMES

        private void btTExternalTypeAdd_Click(object sender, EventArgs e)
        {
            // A return of -1 means no type was added and the combo is left alone; otherwise it is
            // refilled from gv.dsExternalTypes and the new id is selected.
            int newTypeID = dlgExternalProgramTypes.AddNewRecord();
            if (newTypeID != -1)
            {
                Functions.FillMultiColumnCombo(ceefefaf84e917f51575b74588af782ac, "epu_tlist", "ept_name", gv.dsExternalTypes.dataSet, false, true);
                Functions.SetComboValue(ceefefaf84e917f51575b74588af782ac, newTypeID);
            }
        }

        #endregion FORM EXTERNAL PROGRAMES

        protected override void Dispose(bool disposing)
        {
            // The extra field is disposed only on an explicit dispose and when it is set, before
            // the base form releases its own resources.
            if (disposing && c26b9f2ee37d7f5930c8883513c4e98ab != null)
            {
                c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

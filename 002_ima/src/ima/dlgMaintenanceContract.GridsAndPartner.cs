/*
 * Event handlers for the maintenance contract dialog: deleting the current grid record, opening
 * the edit on double-click, refreshing, reacting to tab changes, and opening the partner dialog to
 * add or edit a partner. Tab changes load addresses, contacts and deadlines from the database only
 * when their tab is shown, and reload them on each visit. The partner handler locks the edited
 * partner record and turns SyncGrid off while the dialog is open, and restores both in finally.
 * Dispose releases one extra component before the base cleanup.
 */
using System;
using System.Windows.Forms;
using Utils;
using pCommon;
using DatabaseUtils;
using pComponents;
using Repository;

namespace ima
{
    public partial class dlgMaintenanceContract : dlgBase
    {
        #region Události

        private void DeleteRecord_Click(object sender, EventArgs e)
        {
            // A locked record ends the delete silently, with no message shown here.
            if (Locking.IsRecordLocked(biDataTable, c857435ebf57ca4a7de2de4a6fa597eaa.CurrentID))
                return;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") ==
                DialogResult.Yes)
            {
                // Deletes by table, key column and the grid's current ID, then LoadDeadlines(-1)
                // reloads the grid so the removed row disappears.
                DBUtils.DeleteRecord(biDataTable, biID, c857435ebf57ca4a7de2de4a6fa597eaa.CurrentID, false, true, true);
                LoadDeadlines(-1);
            }
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report -1 for their row or column index, so only real cells trigger the
            // edit, which reuses the edit button's handler.
            if (e.ColumnIndex > -1 &&
                e.RowIndex > -1)
                EditDeadline_Click(c950d512af75025235e80b5f2b22f8a56, null);
        }

        private void GridProperties_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(c857435ebf57ca4a7de2de4a6fa597eaa, Name);
        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            LoadDeadlines(-1);
        }

        private void TabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            FocusSelectedTab();
        }

        /// <summary>
        /// Runs after every tab change: data tabs reload with -1 each time they are shown, while
        /// the other tabs only move focus to a control.
        /// </summary>
        private void FocusSelectedTab()
        {
            if (tcMain.SelectedTab == tpBasicData)
            {
                // The document number box may be unable to take focus, in which case focus goes to
                // another control on the same tab.
                if (ucDocNumber.tb.CanFocus)
                    ucDocNumber.tb.Focus();
                else
                    c7bb3630e8ace395eeeca96504c24b9b9.Focus();
            }

            if (tcMain.SelectedTab == tpAdresseAddress)
                LoadAddresses(-1);

            if (tcMain.SelectedTab == tpPartnerContacts)
                LoadPartnerContacts(-1);

            if (tcMain.SelectedTab == tpOwnContacts)
                LoadOwnContacts(-1);

            if (tcMain.SelectedTab == tpSubject)
                c9633e9d6b9c2aff420bee68cf5237f31.Focus();

            if (tcMain.SelectedTab == tpSupervision)
                c0eda47bd24ac17cb060a20837fba4dcf.Focus();

            if (tcMain.SelectedTab == tpDeadLine)
            {
                LoadDeadlines(-1);
                c102a8caacf2b45cb5bb1ec711c39e47c.Focus();
            }

            if (tcMain.SelectedTab == tpServices)
                reServices.Focus();

            if (tcMain.SelectedTab == tpEquipment)
                c62081e68bbf5a54f91186c115dd4f982.Focus();

            if (tcMain.SelectedTab == tpPeriodicMaintenance)
                c70b497606d311b6f0caf5edfcd3f4f13.Focus();

            if (tcMain.SelectedTab == tpInvoicing)
            {
                // Calls the invoice change handler directly so dependent controls match the
                // current state before focus moves.
                cbInvoiceChanged(cd90d4a49305fa52cf58841819cf958be, null);
                c147b0653fee38d40537ee961a53bd594.Focus();
            }

            if (tcMain.SelectedTab == tpChanges)
                c3f96924e99a82e1ae58fdf01e67ffd0e.Focus();

            if (tcMain.SelectedTab == tpAdditional)
                reAdditional.Focus();

            if (tcMain.SelectedTab == tpAdditional)
                reAdditional.Focus();

        }

        private void Partner_Click(object sender, EventArgs e)
        {
            dlgPartner partnerDialog =
                new dlgPartner();

            // Read before the try block so that finally unlocks the same ID, whatever path the
            // code takes.
            int partnerID = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);

            try
            {
                SyncGrid = false;
                int editID = -1;
                // Only the edit button opens an existing partner; any other sender leaves editID
                // at -1 when it is passed to Setup.
                if (sender == tbPartnerEdit)
                {
                    // The early return still passes through finally, which restores SyncGrid and
                    // disposes the dialog.
                    if (Locking.IsRecordLocked(GV.gv.biDataTable, partnerID))
                        return;

                    Locking.LockRecord(GV.gv.biDataTable, partnerID);
                    editID = partnerID;
                }

                // A result of 0 shows the dialog, -2 shows a warning, and any other value shows an
                // insert error.
                int resultPartner = partnerDialog.Setup(editID);
                if (resultPartner == 0)
                {
                    DialogResult dialogResult =
                        partnerDialog.ShowDialog();
                    // Refills the combo whatever the dialog returned, then selects the dialog's
                    // recID so the edited or newly added partner is shown.
                    Functions.FillMultiColumnCombo(cc816fbda9b4448bc4120b1d95ad47115, "Id",
                        GV.gv.DataListDisplayNumberName, Functions.GetPartnerListWithNumber(true, false, false).dataSet, false, true);
                    Functions.SetComboValue(cc816fbda9b4448bc4120b1d95ad47115, partnerDialog.recID);
                }
                else if (resultPartner == -2)
                {
                    DialogResult dres = gf.pMessage(GV.gv.cza4c87182e04ac50dafd85542ee5cc7a4, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, "");
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage(GV.gv.ExceptionMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(GV.gv.ExecutionError + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(GV.gv.biDataTable, partnerID);
                SyncGrid = true;
                partnerDialog.Dispose();
            }
        }

        private void PartnerCombo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Editing is allowed only while the combo holds a positive partner ID.
            tbPartnerEdit.Enabled =
                Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115) > 0;
        }

        #endregion

        #region Cleanup 

        protected override void Dispose(bool disposing)
        {
            // The component is disposed only on an explicit Dispose call, not during finalization,
            // and only if it was created.
            if (disposing && (c26b9f2ee37d7f5930c8883513c4e98ab != null))
            {
                c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}

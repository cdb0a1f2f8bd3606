/*
 * Handles the contract dialog's focus and partner selection. Focus moves to a control on whichever
 * tab is selected, or that tab's list is refreshed. Adding or editing a partner opens a partner
 * dialog, locks the partner record while editing, then reloads and reselects the partner combo.
 * The edit button is enabled only while a partner is selected.
 */
using System;
using System.Windows.Forms;
using Utils;
using pComponents;
using Microsoft.Win32;
using Ionic.Zlib;
using System.Drawing.Drawing2D;
using Newtonsoft.Json;

namespace ima
{
    public partial class dlgContractEngImpl : Repository.dlgBase
    {
        /// <summary>
        /// Each tab is checked with its own if, so a tab not listed leaves focus unchanged. The
        /// Update methods are called with -1.
        /// </summary>
        private void SetLastFocus()
        {
            if (tcMain.SelectedTab == tpBasicData)
            {
                // Falls back to another control when the document-number box cannot take focus,
                // for example when it is disabled or hidden.
                if (ucDocNumber.tb.CanFocus)
                    ucDocNumber.tb.Focus();
                else
                    c7bb3630e8ace395eeeca96504c24b9b9.Focus();
            }
            if (tcMain.SelectedTab == tpAdresseAddress)
            {
                UpdateAddresses(-1);
            }
            if (tcMain.SelectedTab == tpPartnerContacts)
            {
                UpdatePerson(-1);
            }
            if (tcMain.SelectedTab == tpOwnContacts)
            {
                UpdatePartners(-1);
            }
            if (tcMain.SelectedTab == tpSubject)
            {
                c9633e9d6b9c2aff420bee68cf5237f31.Focus();
            }
            if (tcMain.SelectedTab == tpSupervision)
                c0eda47bd24ac17cb060a20837fba4dcf.Focus();
            if (tcMain.SelectedTab == tpDeadLine)
            {
                UpdateDeadlines(-1);
                c102a8caacf2b45cb5bb1ec711c39e47c.Focus();
            }
            if (tcMain.SelectedTab == tpServices)
            {
                reServices.Focus();
            }
            if (tcMain.SelectedTab == tpGuarantee)
                rteGuarantee.Focus();
            if (tcMain.SelectedTab == tpInvoicing)
            {
                // Calls the invoice-change handler directly, with the combo as sender, so the
                // invoicing state is refreshed before focus moves.
                cbInvoiceChanged(cd90d4a49305fa52cf58841819cf958be, null);
                c147b0653fee38d40537ee961a53bd594.Focus();
            }
            if (tcMain.SelectedTab == tpChanges)
            {
                c3f96924e99a82e1ae58fdf01e67ffd0e.Focus();
            }
            if (tcMain.SelectedTab == tpAdditional)
            {
                reAdditional.Focus();
            }
            if (tcMain.SelectedTab == tpAdditional)
            {
                reAdditional.Focus();
            }
        }

        /// <summary>
        /// Handles both add and edit. When the sender is tbPartnerEdit, the selected partner is
        /// locked and its ID is passed to Setup; otherwise -1 is passed.
        /// </summary>
        private void tbiPartnerAdd(object sender, EventArgs e)
        {
            dlgPartner dlg = new dlgPartner();
            int partnerID = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);
            try
            {
                // Grid syncing stays off while the dialog runs and is turned back on in finally.
                SyncGrid = false;
                int lockedMainPartnerCDValue = -1;
                if (sender == tbPartnerEdit)
                {
                    // Returns without a message when the record is already locked; the finally
                    // block still runs.
                    if(Locking.IsRecordLocked(Constants.PartnersTableName, partnerID))
                        return;

                    Locking.LockRecord(Constants.PartnersTableName, partnerID);
                    lockedMainPartnerCDValue = partnerID;
                }

                int intRows = dlg.Setup(lockedMainPartnerCDValue);
                // Setup returns 0 when the dialog can open and -2 for an email problem; any other
                // value shows the generic insert error.
                if (intRows == 0) // correct insert
                {
                    dlg.ShowDialog();
                    // Reloads the partner list so a newly added partner appears, then selects the
                    // record the dialog saved.
                    Functions.FillMultiColumnCombo(cc816fbda9b4448bc4120b1d95ad47115, Constants.cdSysContractPartnerViewUnion, "ContractAccessTo IS NULL", 
                        Functions.GetPartnerListWithNumber(true, false, false).dataSet, false, true);
                    Functions.SetComboValue(cc816fbda9b4448bc4120b1d95ad47115, dlg.recID);
                }
                else
                {
                    if (intRows == -2) // email
                    {
                        System.Windows.Forms.DialogResult result = gf.pMessage(Strings.EmailError, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    }
                    else
                        Functions.ShowInsertError();
                }
            }
            catch (Exception ee)
            {
                System.Windows.Forms.DialogResult result = gf.pMessage(Strings.DataUploadError, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Insert partner error: " + ee.Message);
            }
            finally
            {
                // Runs on every exit, including the early return: it releases this form's lock on
                // the partner, restores syncing and disposes the dialog.
                Locking.UnlockOwnRecord(Constants.PartnersTableName, partnerID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void synIsEnabled(object sender, EventArgs e)
        {
            // Enables editing only when the combo value is above zero, so with no valid selection
            // the button stays disabled.
            tbPartnerEdit.Enabled = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115) > 0;
        }




        protected override void Dispose(bool disposing)
        {
            // Disposes the component only during explicit disposal and only if it exists; base
            // disposal runs in every case.
            if (disposing && (c26b9f2ee37d7f5930c8883513c4e98ab != null))

                c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();

            base.Dispose(disposing);
        }

    }
}

/*
 * Edits the partner selected in the combo through a partner dialog, holding a record lock during
 * the edit. If the dialog closes with OK, the combo is refilled, reselected to the dialog's
 * record, and its selection handler is rerun. The finally block unlocks, sets SyncGrid and
 * disposes the dialog on every path.
 */
using System;
using System.Windows.Forms;
using A;
using Utils;
using Utils.Definitions;
namespace ima
{
    #region dlgOrderStockSales

    public partial class dlgOrderStockSales : Repository.dlgBase
    {
        private void cmdPartner_Click(object sender, EventArgs e)
        {
            int id = Functions.ComboSelValue(cc816fbda9b4448bc4120b1d95ad47115);
            // A value of zero or less means no partner is selected, so there is nothing to edit.
            if (id <= 0)
            {
                return;
            }

            dlgPartner dlg = new dlgPartner();
            try
            {
                // This early return still runs the finally block, so the unlock and the dispose
                // still happen.
                if (Locking.IsRecordLocked(m_c(13028), id)) return;
                bool locked = Locking.LockRecord(m_c(13028), id);

                int rc = dlg.Setup(id);
                // Setup's result picks the branch: 0 shows the dialog, -2 shows a warning, and any
                // other value shows the insert error.
                if (rc == 0)
                {

                    var _with188 = dlg;
                    var dlgResult = _with188.ShowDialog();
                    if (_with188.DialogResult == DialogResult.OK)
                    {
                        var _with189 = cc816fbda9b4448bc4120b1d95ad47115;
                        // The list is reloaded before SelectedValue is set, so the record ID is
                        // matched against fresh data.
                        Functions.FillMultiColumnCombo(_with189, m_c(43006), m_c(190220), Functions.GetPartnerListWithNumber(false, true, false).dataSet, false, true);
                        _with189.SelectedValue = dlg.recID;
                        cmbPartner_SelectedIndexChanged(null, null);
                    }
                }
                else if (rc == -2)
                {
                    gf.pMessage(m_c(45542), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {

                gf.pMessage(m_c(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA($"{m_c(2670075)}{ex.Message}");
            }
            finally
            {
                Locking.UnlockOwnRecord(m_c(13028), id);
                SyncGrid = true;
                dlg.Dispose();
            }

        }

        #region IDisposable Support
        protected override void Dispose(bool disposing)
        {
            // The field is disposed only on explicit disposal.
            if (disposing && (c26b9f2ee37d7f5930c8883513c4e98ab != null))
            {
                c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }

    #endregion
}

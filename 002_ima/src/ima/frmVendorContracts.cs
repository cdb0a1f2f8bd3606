using System;
using System.Windows.Forms;



using System.Linq;
using DatabaseUtils;

using Utils;
using Utils.Definitions;
using Repository;

namespace ima
{
    /// <summary>
    /// Vendor contracts worklist form.
    /// </summary>
    public partial class frmVendorContracts : frmChildBase
    {
        #region Init
        public frmVendorContracts() :
            base()
        {
            InitializeComponent();

            dgvVendorContracts.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(tsMain);
        }

        #endregion

        #region Local functions
        /// <summary>
        /// Called to set focus on the search text box
        /// </summary>
        private void mnuSetFocus_Click(object sender, EventArgs e)
        {
            txtSearch.Focus();
        }

        /// <summary>
        /// Read data and set datagrid
        /// </summary>
        private void FillData(int recordID)
        {
            const string method4 = "FillData";

            // The extra id alias copies actual_values_id, because the grid is keyed on "ID" for
            // Setup, Locate and the context menu.
            TDataSetStruct ds = DBUtils.GetDataSet(
                string.Format(
                "select dv12.*, "
                + "       dv12.actual_values_id id "   // pentru ca este nevoie de ID in meniul contextual cand este chemat sql-ul
                + "from optc_data_vendor12 dv12 "
                + "order by dv12.ordering"));
            if (ds.BasePackage.Result == 0)
            {
                // Saved column settings must be restored before Setup so the grid is built with
                // them.
                GridFunctions.GetGridProperties(dgvVendorContracts, this.Name);  //restaura proprietatile anterioare ale gridului (daca e cazul)
                dgvVendorContracts.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);

                // populate filter combo
                txtSearch_TextChanged(null, null);
                GridFunctions.PopulateFilterCombo(dgvVendorContracts, cbFields);

                // editing was called from dialog and need repositioning on record
                if (recordID != -1)
                    dgvVendorContracts.Locate("ID", recordID);
            }
            else // error occured => log
                FileUtils.WriteInLogIMA("Error in " + method4 + ": " + ds.BasePackage.LogMessage);

            //enable or disable menu and tool strip items
            tsbInsert.Enabled = GV.gv.pageRight.canInsert;
            tsbEdit.Enabled = GV.gv.pageRight.canEdit && dgvVendorContracts.Rows.Count > 0;
            tsbDelete.Enabled = GV.gv.pageRight.canDelete && dgvVendorContracts.Rows.Count > 0;

            dgvVendorContracts.Focus();
        }

        /// <summary>
        /// Called on form load
        /// </summary>
        private void frmVendorContracts_Load(object sender, EventArgs e)
        {
            FillData(-1);
        }

        /// <summary>
        /// Called on form closing
        /// </summary>
        private void frmVendorContracts_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the layout under the form's Name, the same key that FillData reads back.
            GridFunctions.SaveGridProperties(dgvVendorContracts, this.Name);   // salveaza proprietatile gridului (culoare, latime, ordine coloana, zoom)
        }

        /// <summary>
        /// Called on properties change
        /// </summary>
        private void dgvVendorContracts_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(dgvVendorContracts, this.Name);
            // populate filter combo
            GridFunctions.PopulateFilterCombo(dgvVendorContracts, cbFields); // reincarc combo pt filtrare dupa coloana
        }

        /// <summary>
        /// Delete a vendor 12 record
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (dgvVendorContracts.Rows.Count == 0)
                return;

            // A record locked for editing cannot be marked deleted; in that case the click does
            // nothing and shows no message.
            if (!Locking.IsRecordLocked("optc_vendor_contract", dgvVendorContracts.CurrentID))
            {
                if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Soft delete: the row stays in the table, and the current user's ID is
                    // written to the person column with the removed flag. The returned count is
                    // not checked, and the grid is reloaded either way.
                    int deleted = DBUtils.SetRecordAsDeleted(
                                                "optc_vendor_contract",
                                                "ID",
                                                "person",
                                                "removed",
                                                GV.gv.UserData.ID.ToString(),
                                                dgvVendorContracts.CurrentID);

                    FillData(-1);
                }
            }
        }

        /// <summary>
        /// Reload data and keep the current record
        /// </summary>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Passes the current ID so the same contract stays selected after the reload, if it is
            // still there.
            FillData(dgvVendorContracts.CurrentID);
        }

        /// <summary>
        /// Select the clicked column in the filter combo
        /// </summary>
        private void dgvVendorContracts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row; this relies on combo items being in the same
            // order as the grid columns.
            if (e.RowIndex == -1 && e.ColumnIndex > -1 && e.ColumnIndex < dgvVendorContracts.ColumnCount)
                cbFields.SelectedIndex = e.ColumnIndex;
        }

        /// <summary>
        /// Set filter for vendorcontract grid.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            dgvVendorContracts.SetFilter(
                GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(dgvVendorContracts, cbFields.Text), txtSearch.Text), true);
        }

        /// <summary>
        /// edit or add a vendor12 record
        /// </summary>
        private void tsbInsertEdit_Click(object sender, EventArgs e)
        {
            const string tableName = "optc_vendor_contract";

            dlgVendorContract dlgEditVC = new dlgVendorContract();
            int recordID = -1;

            try
            {
                // SyncGrid stays false for the whole dialog round trip and is set back to true
                // only in the finally block, so every exit path restores it.
                SyncGrid = false; // disable
                // Only the edit button takes a lock; insert keeps recordID at -1 and opens the
                // dialog on a new record. A double click also comes through here, with tsbEdit
                // passed as the sender.
                if (sender == tsbEdit)
                {
                    if (!Locking.IsRecordLocked(tableName, dgvVendorContracts.CurrentID))  // set lock
                    {
                        bool locked;
                        recordID = dgvVendorContracts.CurrentID;
                        locked = Locking.LockRecord(tableName, dgvVendorContracts.CurrentID);
                    }
                    else // tabela blocata
                        return;
                }

                // Setup returns 0 on success; any other value skips the dialog and shows the
                // insert error.
                if (dlgEditVC.Setup(recordID) == 0)  // daca nu a avut loc o eroare la initializare
                {
                    DialogResult result = dlgEditVC.ShowDialog();
                    // Reloads even when the dialog is cancelled and repositions on the record the
                    // dialog reports, so a newly inserted row becomes current.
                    FillData(dlgEditVC.recID);
                }
                else // eroare la Setup
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult messageResult = gf.pMessage(
                    "An error occurred.", MessageBoxButtons.OK, MessageBoxIcon.Error);

                FileUtils.WriteInLogIMA("Error in edit vendor contract: " + ex.Message);
            }
            finally
            {
                // Runs on every exit, including the early return when the record is already locked
                // and the insert path where nothing was locked. It unlocks by the ID that was
                // locked, wherever FillData has moved the grid cursor.
                Locking.UnlockOwnRecord(tableName, recordID);
                SyncGrid = true; // enable
                dlgEditVC.Dispose();
            }
        }

        /// <summary>
        /// Double click on a vendor 12 record
        /// </summary>
        private void dgvVendorContracts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GV.gv.pageRight.canEdit && e.RowIndex > -1 && e.ColumnIndex > -1)
                tsbInsertEdit_Click(tsbEdit, null);
        }

        /// <summary>
        /// View uploaded documents for current selected vendor contract
        /// </summary>
        private void tsbUploadedDocs_Click(object sender, EventArgs e)
        {
            // A CurrentID of -1 means no row is selected.
            if (dgvVendorContracts.CurrentID == -1)
                return;

            dlgUploadedDocs dlgUploadedDocs = new dlgUploadedDocs();
            dlgUploadedDocs.Setup("optc_vendor_contract", dgvVendorContracts.CurrentID);
            dlgUploadedDocs.ShowDialog();
            dlgUploadedDocs.Dispose();
        }

        /// <summary>
        /// Make and view repport for current selected vendor
        /// </summary>
        private void tsbReport_Click(object sender, EventArgs e)
        {
            if (dgvVendorContracts.CurrentID == -1)
                return;

            dlgRepVendorContracts dlgRepVendorContracts = new dlgRepVendorContracts();
            // Holding Ctrl while clicking passes true as the second Setup argument.
            int ret = dlgRepVendorContracts.Setup(dgvVendorContracts.CurrentID, ModifierKeys == Keys.Control);

            DialogResult result = dlgRepVendorContracts.ShowDialog();
            dlgRepVendorContracts.Dispose();
        }
        #endregion
    }
}

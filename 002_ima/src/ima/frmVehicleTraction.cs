/*
 * Shows the vehicle traction records that are not marked deleted in a filterable grid, and lets
 * the user insert, edit or soft-delete them through dlgVehTraction. SetGridData is the one reload
 * path. It queries the rows with DELETED = 0, applies the saved grid layout, reapplies the current
 * filter, rebuilds the filter column list, optionally positions on a record ID, and enables the
 * toolbar buttons from page rights and row count. Insert and edit share ciInsert_Click and are
 * told apart by the sender. Edits and deletes first check the record lock, and the grid layout is
 * saved when the form closes.
 */
using System;
using System.Windows.Forms;
using Utils;

namespace ima
{
    public partial class frmVehicleTraction : Repository.frmChildBase
    {
        public frmVehicleTraction()
        {
            InitializeComponent();
            // The designer sets Language to null, so the grid's language is assigned here, after
            // InitializeComponent.
            dgw.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(ts);
        }

        /// <summary>
        /// Bound to the hidden menu's F3 shortcut, so F3 moves focus to the filter text box.
        /// </summary>
        private void textBoxActivate(object sender, EventArgs e)
        {
            txtFilter.Focus();
        }

        /// <summary>
        /// Funkcija za izvlacenje podataka u grid view
        /// </summary>
        /// <param name="_recID">ID zapisa koji zelimo da lociramo. Ostavlja se -1 ako nema potrebe lociranja</param>
        void SetGridData(int _recID)
        {
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM " + cDBDefinitions.Table_VehicleTraction + " WHERE DELETED = 0");
            // A nonzero Result means the query failed; it is only logged, the grid keeps its old
            // contents, and the toolbar buttons below are still recomputed.
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Greška kod selektovanja podataka za grid view frmVehicleTraction: " + ds.BasePackage.LogMessage);
            }
            else
            {
                GridFunctions.GetGridProperties(dgw, this.Name);
                dgw.Setup(ds.dataSet, cDBDefinitions.Table_VehicleTraction_ID, GV.gv.UserData.HeadersMultiline);

                // Calls the filter handler directly so the text already in txtFilter is reapplied
                // to the freshly loaded rows.
                txtFilter_TextChanged(null, null);

                GridFunctions.PopulateFilterCombo(dgw, cmbFilter);

                // -1 means there is no row to locate; after a dialog save, the saved record's ID
                // is passed so the cursor lands on it.
                if (_recID != -1)
                    dgw.Locate(cDBDefinitions.Table_VehicleTraction_ID, _recID);
            }

            // kod menija
            ciInsert.Enabled = GV.gv.pageRight.canInsert;
            // Edit and delete need a current row, so they stay disabled on an empty grid even when
            // the user has the right.
            ciEdit.Enabled = GV.gv.pageRight.canEdit && dgw.Rows.Count > 0;
            ciDelete.Enabled = GV.gv.pageRight.canDelete && dgw.Rows.Count > 0;

            dgw.Focus();
        }

        /// <summary>
        /// Ovde se ucitavaju podaci u grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmVehicleTraction_Load(object sender, EventArgs e)
        {
            SetGridData(-1);
        }

        /// <summary>
        /// Cuvanje grida
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmVehicleTraction_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(dgw, this.Name);
        }

        #region ---- Menu -----

        private void pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(dgw, this.Name);
            // Repopulated after grid properties are edited, so the filter column list follows the
            // grid's columns.
            GridFunctions.PopulateFilterCombo(dgw, cmbFilter);
        }

        private void ciDelete_Click(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked(cDBDefinitions.Table_VehicleTraction, dgw.CurrentID))
                return;

            if (Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, "") != System.Windows.Forms.DialogResult.Yes)
                return;

            // The record is only marked as deleted, and then the list is reloaded without
            // positioning.
            DatabaseUtils.DBUtils.SetRecordAsDeleted(cDBDefinitions.Table_VehicleTraction, 
                cDBDefinitions.Table_VehicleTraction_ID, dgw.CurrentID);      
            
                SetGridData(-1);
        }

        private void ciRefresh_Click(object sender, EventArgs e)
        {
            SetGridData(dgw.CurrentID);
        }

        /// <summary>
        /// Vrsi insert ili update u zavisnosti od sender-a.
        /// </summary>
        /// <param name="sender">Ko je pozvao funkciju. Preko tog parametra se definise da li ce se
        /// raditi insert ili update</param>
        /// <param name="e"></param>
        private void ciInsert_Click(object sender, EventArgs e)
        {
            string tableName = cDBDefinitions.Table_VehicleTraction;

            dlgVehTraction dlg = new dlgVehTraction();

            try
            {
                // SyncGrid stays off while the dialog is open and is restored in finally,
                // including on the early lock return.
                SyncGrid = false;
                int recID = -1;

                // For an insert, recID stays -1. For an edit, it becomes the current row's ID,
                // which is locked before the dialog opens.
                if (sender == ciEdit)
                {
                    if (Locking.IsRecordLocked(tableName, dgw.CurrentID))
                        return;

                    Locking.LockRecord(tableName, dgw.CurrentID);
                    recID = dgw.CurrentID;
                }

                // Setup returns 0 on success; any other value shows the insert error instead of
                // the dialog.
                if (dlg.Setup(recID) == 0)
                {
                    System.Windows.Forms.DialogResult dr = dlg.ShowDialog();
                    // Only an OK result reloads the grid, positioned on the record the dialog
                    // saved.
                    if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)

                        SetGridData(dlg.recID);
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Greška kod selektovanja operatora za grid view frmOperator: " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(tableName, dgw.CurrentID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        private void dgw_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row; clicking a header uses the column index as the combo
            // index to pick the filter column.
            if ((e.RowIndex == -1) && (e.ColumnIndex > -1) && (e.ColumnIndex < dgw.ColumnCount))
                cmbFilter.SelectedIndex = e.ColumnIndex;
        }

        private void dgw_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a data row acts as Edit by passing ciEdit as the sender; header
            // double-clicks are ignored.
            if (GV.gv.pageRight.canEdit && e.RowIndex > -1)
                ciInsert_Click(ciEdit, null);
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // Builds the filter from the database name of the column chosen in cmbFilter and the
            // typed text.
            dgw.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(dgw, cmbFilter.Text),
                txtFilter.Text), true);
        }
        #endregion

    }
}

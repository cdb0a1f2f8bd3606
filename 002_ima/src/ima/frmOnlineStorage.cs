/*
 * Shows the rows of view_onlinestorage in a read-only grid, narrows them with a column picked in
 * cmbCriteria plus typed text, and opens dlgOnlineStorage to insert or edit a record. GenerateGrid
 * is the one reload path: form load, Refresh, a successful delete and an OK from the dialog all
 * call it, and it reapplies the filter and the toolbar rights. Grid layout is read by form Name on
 * reload and saved on closing. Editing locks the record while the dialog is open, and the finally
 * block releases it.
 */
using System;
using System.Windows.Forms;
using Utils.Definitions;
using Utils;

namespace ima
{
    /// <summary>
    /// Summary description for fOnlineStorage.
    /// </summary>
    public partial class frmOnlineStorage : Repository.frmChildBase
    {
		public frmOnlineStorage()
		{
			InitializeComponent();

			grd.Language = pLanguageClass.lngMain;
			
			pLanguageClass.lngMain.TranslateOneToolStrip(ptlCommands);
		}
		
        
        #region Class Methods

        /// <summary>
        /// The filter is built from the database name of the column whose header matches the combo
        /// text, plus the typed text, and is reapplied on every keystroke.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            grd.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(grd, cmbCriteria.Text), txtFilter.Text), true);
        }

        /// <summary>
        /// _recID is the ID to reselect after reloading; -1 skips the Locate call.
        /// </summary>
        private void GenerateGrid(int _recID)
        {
            TDataSetStruct dts = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM view_onlinestorage");

            // A nonzero Result only writes the log message, but the buttons below are still
            // re-evaluated against whatever rows the grid holds.
            if (dts.BasePackage.Result == 0)
            {
                // Saved properties are read under the same form Name that FormClosing saves them
                // under.
                GridFunctions.GetGridProperties(grd, this.Name);

                grd.Setup(dts.dataSet, "ID", GV.gv.UserData.HeadersMultiline);

                // Puts any text already typed in the filter box back onto the freshly loaded rows.
                txtFilter_TextChanged(null, null);
                GridFunctions.PopulateFilterCombo(grd, cmbCriteria);
                
                if (_recID != -1)
                    grd.Locate("ID", _recID);
            }
            else
            {
                FileUtils.WriteInLogIMA("frmAddEvidenceCheck.GenerateGrid() -> " + dts.BasePackage.LogMessage);
            }

            cmdNew.Enabled = GV.gv.pageRight.canInsert;
            // Edit and Delete need a current row, so an empty grid disables them even for users
            // with those rights.
            cmdEdit.Enabled = GV.gv.pageRight.canEdit && grd.Rows.Count > 0;
            cmdDelete.Enabled = GV.gv.pageRight.canDelete && grd.Rows.Count > 0;
            grd.Focus();
        }

        private void frmGridChild_Load(object sender, EventArgs e)
        {
            GenerateGrid(-1);
        }

        private void frmGridChildEvidence_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(grd, this.Name);
        }

        #endregion

		#region User Events

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            // Passing the current ID keeps the selection on the same record after the reload.
            GenerateGrid(grd.CurrentID);
        }

        private void GridPropChange(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grd, this.Name);
            GridFunctions.PopulateFilterCombo(grd, cmbCriteria);
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (grd.Rows.Count == 0) return;

            // Deletion stops without asking if the record is locked.
            if (Locking.IsRecordLocked("OnlineStorage", grd.CurrentID))
                return;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                try
                {
                    DatabaseUtils.DBUtils.SetRecordAsDeleted("OnlineStorage", "ID", "DeletedDate", "DeleteUserID", GV.gv.UserData.ID.ToString(), grd.CurrentID);

                    GenerateGrid(-1);
                }
                catch (Exception err)
                {
                    FileUtils.WriteInLogIMA("frmOnlineStorage cmdDelete_Click() -> " + err.Message);
                    gf.pMessage("Fail: \n", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                }
            }

        }

        private void cmdFilter_Click(object sender, EventArgs e)
        {
            txtFilter.Focus();
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            dlgOnlineStorage myform = new dlgOnlineStorage();
            int _recID = -1;

            try
            {
                // SyncGrid stays off while the dialog is open and is switched back on in finally.
                SyncGrid = false;

                // Insert, Edit and double-click all reach this handler; only the Edit sender sets
                // _recID and locks the row.
                if (sender == cmdEdit)
                {
                    _recID = grd.CurrentID;

                    // This return still runs finally, which unlocks this ID and disposes the
                    // dialog.
                    if (Locking.IsRecordLocked("OnlineStorage", grd.CurrentID))
                        return;

                    Locking.LockRecord("OnlineStorage", grd.CurrentID);

                }

                if (myform.Setup(_recID) == 0)
                {
                    DialogResult dlgRes = myform.ShowDialog();

                    if (myform.DialogResult == DialogResult.OK)
                    {
                        // The reload selects myform.recID, the ID of the record the dialog saved.
                        GenerateGrid(myform.recID);
                        (ParentForm as frmMain).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception err)
            {
                DialogResult Dlg = gf.pMessage("Fail: ", MessageBoxButtons.OK, MessageBoxIcon.Stop, "");
                FileUtils.WriteInLogIMA("dlgOnlineStorage cmdPermission_Click() -> " + err.Message);
            }
            finally
            {
                // For an insert _recID is still -1 here.
                Locking.UnlockOwnRecord("OnlineStorage", _recID);
                SyncGrid = true;
                myform.Dispose();
            }
        }

        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click has RowIndex -1; its column index is used as the combo index, so the
            // combo items must follow grid column order.
            if (e.RowIndex == -1 && e.ColumnIndex > -1 && e.ColumnIndex < grd.ColumnCount)
                cmbCriteria.SelectedIndex = e.ColumnIndex;
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report -1, so only data cells open the editor, and only for users with
            // edit rights.
            if (!GV.gv.pageRight.canEdit || e.RowIndex <= -1 || e.ColumnIndex <= -1)
                return;

            cmdNew_Click(cmdEdit, null);
        }

        #endregion
	}
}

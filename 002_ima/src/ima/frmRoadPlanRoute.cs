/*
 * Shows the road plan routes in a read-only grid and keeps it in step with the database.
 * PopulateDetailData is the single reload path, used on load, refresh, delete and after a dialog
 * closes with OK. Each reload restores the saved grid layout, reapplies the current filter and
 * recomputes which buttons are enabled. Insert and edit share OnEdit, which opens
 * dlgRoadPlan_Route and, for edits, locks the record in the table named by GV.gv.CountyTable.
 * Delete marks a row in that same table as deleted.
 */
using System;
using System.Windows.Forms;
using Utils;
using pComponents;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
	public partial class frmRoadPlanRoute : Repository.frmChildBase
	{
        public frmRoadPlanRoute()
        {
            this.InitializeComponent();
            // The designer leaves Language null, so it is assigned here, after InitializeComponent
            // has created the grid.
            dbgrd.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(tsGridMenu);
        }

        /// <summary>
        /// Bound to F3 through the hidden menu strip, so the shortcut still works while that strip
        /// is not shown.
        /// </summary>
        private void FilterColumn_OnHotKey(object sender, EventArgs e)
        {
            tbFilterVal.Focus();
        }

        /// <summary>
        /// iCurrentID is the row to select after loading, and -1 selects nothing. If the query
        /// fails, the error is only logged and the grid keeps its old rows, but the button states
        /// below are still recomputed.
        /// </summary>
        private void PopulateDetailData(int iCurrentID)
        {
            TDataSetStruct mDS = DBUtils.GetDataSet("SELECT road_plans_routes.instance_id, road_plans_routes.id, road_plans_routes.name FROM ima.road_plans_routes");
            if (mDS.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("frmRoute.PopulateDetailData(): " + mDS.BasePackage.LogMessage);
            }
            else
            {
                GridFunctions.GetGridProperties(dbgrd, this.Name);
                dbgrd.Setup(mDS.dataSet, "id", GV.gv.UserData.HeadersMultiline);
                // Reapplies the filter text already typed, so a reload does not drop the user's
                // filter.
                OnFilterFieldChanged(null, null);
                GridFunctions.PopulateFilterCombo(dbgrd, cmbFilterCol);
                if (iCurrentID != -1)
                    dbgrd.Locate("id", iCurrentID);
            }

            btnInsert.Enabled = GV.gv.pageRight.canInsert;
            // Edit and delete also need at least one row; with an empty grid CurrentID has no row
            // to refer to.
            btnEdit.Enabled = GV.gv.pageRight.canEdit && (dbgrd.Rows.Count > 0);
            btnDelete.Enabled = GV.gv.pageRight.canDelete && (dbgrd.Rows.Count > 0);
            bool res = dbgrd.Focus();
        }

        private void ChildForm_Load(object sender, EventArgs e)
        {
            PopulateDetailData(-1);
        }

        private void ChildForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the layout that GetGridProperties reads back on the next load.
            GridFunctions.SaveGridProperties(dbgrd, this.Name);
        }

        private void OnProperties(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(dbgrd, this.Name);
            // Column properties may change order or visibility, so the filter combo is rebuilt to
            // match the grid.
            GridFunctions.PopulateFilterCombo(dbgrd, cmbFilterCol);
        }

        private void OnDeleteClick(object sender, EventArgs e)
        {
            // A locked record is left untouched and no message is shown here.
            if (Locking.IsRecordLocked(GV.gv.CountyTable, dbgrd.CurrentID))
                return;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                int res = DBUtils.SetRecordAsDeleted(GV.gv.CountyTable, "id", "deleted", "deleted_by", GV.gv.UserData.ID.ToString(), dbgrd.CurrentID);
                // Reloads with -1, so no row is reselected after the deletion.
                PopulateDetailData(-1);
            }
        }

        private void OnRefreshClick(object sender, EventArgs e)
        {
            PopulateDetailData(dbgrd.CurrentID);
        }

        private void OnDblClickPrint(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so double-clicking a header never opens the
            // editor.
            if (!GV.gv.pageRight.canEdit || e.RowIndex <= -1) return;
            OnEdit(btnEdit, null);
        }

        private void OnFilterFieldChanged(object sender, EventArgs e)
        {
            // Called with null arguments from PopulateDetailData. The combo's display text is
            // mapped to the database column name before the filter string is built.
            dbgrd.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(dbgrd, cmbFilterCol.Text), tbFilterVal.Text), true);
        }

        private void OnEdit(object sender, EventArgs e)
        {
            string sTable = GV.gv.CountyTable;
            dlgRoadPlan_Route dialog = new dlgRoadPlan_Route();
            // Stays -1 for Insert, which the dialog's Setup treats as a new record.
            int id = -1;
            try
            {
                SyncGrid = false;
                if (sender == this.btnEdit)
                {
                    if (Locking.IsRecordLocked(sTable, dbgrd.CurrentID))
                        return;

                    // Zamek se musi nastavit pro kazdeho uzivatele, aktualni uzivatel by si pak mohl otevrit dialog znovu
                    bool lRes = Locking.LockRecord(sTable, dbgrd.CurrentID);
                    id = dbgrd.CurrentID;
                }

                if (dialog.Setup(id) == 0)
                {
                    DialogResult r = dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK)
                    {
                        // Reselects the row by the ID the dialog reports after it saves.
                        PopulateDetailData(dialog.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult drRes = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("frmAttr.OnEdit(): " + ex.Message);            	
            }
            finally
            {
                // Runs even on the early return for a locked record and on insert, with the ID that
                // was locked (-1 when none was). It releases only this user's lock, leaving another
                // user's lock in place.
                bool lRes = Locking.UnlockOwnRecord(sTable, id);
                SyncGrid = true;
                dialog.Dispose();
            }
        }

        private void OnGridColumnClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a header picks the combo item with the same index, so this assumes the
            // combo lists the columns in grid order.
            if (e.RowIndex == -1)
                cmbFilterCol.SelectedIndex = e.ColumnIndex;
        }
	}
}

/*
 * Lists item templates in a grid, with an optional group tree on the left that narrows the list.
 * GetItems builds a group condition from a group ID, loads rows through DBUtils.GetDataSet, binds
 * the grid, optionally moves to a record and then sets toolbar rights; the tree events, Refresh,
 * Delete and the Insert/Edit dialog all end by calling it again. The text filter takes a separate
 * path: GetDataSet reloads rows into the shared dataSet field, and cmd_ApplyTextFilter_Click
 * filters that table in memory on Formula before rebinding the grid. Two flags,
 * ProcessTVAfterSelect and treview_click_disabled, decide whether tree events reload the grid.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Utils;
using DatabaseUtils;
using pComponents;
using TDataSetStruct = Utils.Definitions.TDataSetStruct;

namespace ima
{
    public partial class ucItemTemplate : UserControl
    {
        /// <summary>
        /// Set by Setup and passed on to both dialogs so they know whether groups are in use.
        /// </summary>
        bool _showGroups = false;
        /// <summary>
        /// Filled only by GetDataSet and read only by the text filter, so it stays null until a
        /// filter has first been applied.
        /// </summary>
        DataSet dataSet;
        public pDBGridSettings grsWhiteWhite;
        /// <summary>
        /// While false, a group-selection change in the tree is ignored; GetDataSet clears it
        /// around its tree reload so that reload does not also run GetItems.
        /// </summary>
        public bool ProcessTVAfterSelect = true;
        /// <summary>
        /// Starts false and is set true at the end of every GetItems call, so pTreeClicked reloads
        /// the grid only until the first load has happened.
        /// </summary>
        bool treview_click_disabled = false; 
        
        
        public ucItemTemplate()
        {
            InitializeComponent();
            // Translates the toolbar captions through the main language object; the grid gets the
            // same object on the next line.
            pLanguageClass.lngMain.TranslateOneToolStrip(this.pToolStrip1);

            grd.Language = pLanguageClass.lngMain;
        }

        public void Setup(bool ShowGroups)
        {
            _showGroups = ShowGroups;
            
            // Without groups the left tree panel is hidden and the splitter disabled, so the grid
            // fills the control.
            pPanel2.Visible = _showGroups;
            pSplitter1.Enabled = _showGroups;
            
            ucTreeStructureGroup1.Setup(SysEnums.seTreeStructureGroupType.tsg_itemtemplate);
        }

        
        // ----------------------------------------------------------------------------
        #region Form related things
        // ----------------------------------------------------------------------------




        private void ucCustomers_Load(object sender, System.EventArgs e)
        {
        }

        private void Setup_DoFilter(object sender, System.EventArgs e)
        {
            pTextBox1.Focus();
        }
        #endregion


        // ----------------------------------------------------------------------------
        #region Refresh Items
        // ----------------------------------------------------------------------------
        /*
         * GetItems
         * Populates the grid
         * 
         */
        
        public void GetItems(int LocateID, int GroupID)
        {
            #region Tree Structure

            String TreeParameter;
            // Example: GroupID 12 gives " AND tbTreeStructureGroup.ID=12". The checks below
            // override it: -2 removes the condition, -3 keeps rows with no group type, and when
            // the user does not use item template groups there is no condition at all.
            TreeParameter = " AND tbTreeStructureGroup.ID=" + GroupID.ToString();

            if (GroupID == -2) TreeParameter = ""; // NONE
            if (GroupID == -3) TreeParameter = " AND tbTreeStructureGroupType.ID IS NULL";
            if (!GV.gv.UserData.UseItemTemplateGroups) TreeParameter = "";

            // Preenche grid



            TDataSetStruct _dsDataSetMB3 =
            DBUtils.GetDataSet
            (
                 string.Format(C.SQL__ItemTemplateDataSetCommand.sqlGridMain,
                                GV.gv.UserData.LanguageID, // 0
                                TreeParameter             // 1
                                )
            );

            // A Result of 0 means the query succeeded; otherwise only a log line is written and
            // the grid is not rebound.
            if (_dsDataSetMB3.BasePackage.Result == 0)
            {

                #region >>> Setup
                // Saved grid properties are read under this control's name before the new data is
                // bound.
                GridFunctions.GetGridProperties(grd, this.Name);

                grd.Setup(_dsDataSetMB3.dataSet, "tbItemTemplate", GV.gv.UserData.HeadersMultiline);
                grid_SelectionChanged(null, null);
                // Both named columns must exist in the query result, because these lines index the
                // grid columns by name.
                grd.Columns["Formula"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grd.Columns["Abreviation"].Width = 250;
                #endregion
                
                #region >>> LOCATE Goto Record
                // -1 means there is no record to move to after loading.
                if (LocateID != -1) grd.Locate("tbItemTemplate", LocateID);
                #endregion
            }
            else
            {
                FileUtils.WriteInLogIMA("ucBuildingGroup - Can´t Fetch Records from DB - " + _dsDataSetMB3.BasePackage.LogMessage);
            }
            #endregion
            #region >>> SETUP BUTTON RIGHTS

            // Rights are checked on every load; Edit and Delete also need at least one row in the
            // grid.
            btnInsert.Enabled = GV.gv.pageRight.canInsert;
            btnEdit.Enabled = (GV.gv.pageRight.canEdit && grd.Rows.Count > 0);
            btnDelete.Enabled = (GV.gv.pageRight.canDelete && grd.Rows.Count > 0);
            #endregion

            treview_click_disabled = true;

            grd.Focus();

        }
        #endregion
        // ----------------------------------------------------------------------------


        // ----------------------------------------------------------------------------
        #region Manage Grids Settings
        // ----------------------------------------------------------------------------
        private void EditGridProperties_Click(object sender, System.EventArgs e)
        {
            GridFunctions.EditGridProperties(grd, this.Name);
        }
        #endregion


        #region HandleRemovingRecords
        private void Delete_Click(object sender, EventArgs e)
        {
                // A non-numeric key marks a row that has not been saved yet, so it cannot be
                // deleted.
                if (!gf.IsNumeric(grd.MyCurrentRow.Cells["tbItemTemplate"].Value))
                {
                    DialogResult DlgResult = gf.pMessage(C.rm.DeleteNotPossibleNewRecord, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A lock from the item-template lock check is ignored for support users; the
                // general table lock below applies to everyone.
                if (ItemTemplateLocking.IsRecordLocked(grd.CurrentID) && !GV.gv.UserData.isSupport)
                {
                    DialogResult DlgResult = gf.pMessage(C.rm.RecordLockByOtherUser, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (Locking.IsRecordLocked("tbItemTemplate", grd.CurrentID))
                {
                    gf.ShowLockedMsg();
                    return;
                }

                if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                //delete -------------------
 
                int Result = DatabaseUtils.DBUtils.SetRecordAsDeleted("tbItemTemplate", "tbItemTemplate", "IsVoid", "1", GV.gv.UserData.ID.ToString(), grd.CurrentID);

                #region >>> Record Log
                // After the record is marked void and the deletion is logged, the list is reloaded
                // without a record to locate, because the deleted row is gone.
                BuildingLog.RecordDeletedLog(grd.CurrentID, "");
                #endregion

                // Update grid

                GetItems(-1, getTreeSelectedID());
            

        }
        #endregion

        #region Refresh
        private void cmd_Refresh_Click(object sender, EventArgs e)
        {
            GetItems(-1, getTreeSelectedID());
            // Depending on a user setting, the filter panel is folded away after a refresh.
            if (GV.gv.UserData.CloseFilterPanelAfterRefresh)
                pCollapsePanel1.Collapsed = true;
        } 
        #endregion


        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
        }

        #region Add, Edit, Grid Double Click
        /// <summary>
        /// Shared by Insert and Edit; the sender decides the mode, and id stays -1 for a new
        /// record. Because the finally block runs even on the early returns, the current row is
        /// unlocked and the dialog is disposed on every path.
        /// </summary>
        private void Insert_Click(object sender, System.EventArgs e)
        {
            string lockTable = "tbItemTemplate";
            dlgItemTemplateNew frm = new dlgItemTemplateNew();
            try
            {
                int id = -1;
                if (sender == btnEdit)
                {
                    if (!gf.IsNumeric(grd.MyCurrentRow.Cells["tbItemTemplate"].Value))
                    {
                        DialogResult DlgResult = gf.pMessage(C.rm.EditNotPossibleNewRecord, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    
                    #region pending
                    // In edit mode a record that is already locked is skipped without a message;
                    // otherwise this control takes the lock before opening the dialog.
                    if (Locking.IsRecordLocked(lockTable, grd.CurrentID))
                    {
                        return;
                    }
                    bool locked = Locking.LockRecord(lockTable, grd.CurrentID);

                    id = grd.CurrentID;
                    #endregion
                }
                
                #region setup form and open
                // Setup returning 0 means the dialog is ready to show. After OK, the grid is
                // reloaded and moves to the record the dialog saved, given by recID.
                if (frm.Setup(id, _showGroups, getTreeSelectedID()) == 0)
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        GetItems(frm.recID, getTreeSelectedID());
                    }
                }
                else Functions.ShowInsertError();
                #endregion
            }
            catch (Exception ex)
            {
                DialogResult DlgResult = gf.pMessage(C.rm.RecordDataError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Add/Edit " + lockTable + " Error: " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(lockTable, grd.CurrentID);
                frm.Dispose();
            }
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so only a double-click on a data row opens the
            // record, and it does so as Edit.
            if (GV.gv.pageRight.canEdit && e.RowIndex > -1) Insert_Click(btnEdit, null);
        }
        #endregion


        #region  Tree Search
        public int getTreeSelectedID()
        {
            return (ucTreeStructureGroup1.currentID());
        }

        public void GetGroups(int locateID)
        {
            // Ungrouped items are shown before the groups load, and the tree selects locateID if
            // it is found.
            ucTreeStructureGroup1.DisplayUngroupedItems = true;
            ucTreeStructureGroup1.GetGroups(locateID);
        }
        private void ucTreeStructureGroup1_pSelectedGroupChanged(int Param)
        {
            if (!ProcessTVAfterSelect) return;

            GetItems(-1, Param);
        }

        void ucTreeStructureGroup1_pTreeClicked(int param1)
        {
            if (!treview_click_disabled) GetItems(-1, param1);
        }


        #endregion

        /// <summary>
        /// Wired to the New Item button. It opens the item dialog for a new item (id -1) based on
        /// the selected template, does nothing when no row is selected, and does not reload the
        /// grid afterwards.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {

            if (grd.CurrentID == -1) return; 

            string lockTable = "tbItemTemplate";
            dlgItemNew frm = new dlgItemNew();

            try
            {
                int id = -1;

                #region setup form and open
                if (frm.Setup(id, grd.CurrentID, _showGroups,-1) == 0)
                {
                    frm.ShowDialog();
                }
                else Functions.ShowInsertError();
                #endregion
            }
            catch (Exception ex)
            {
                DialogResult DlgResult = gf.pMessage(C.rm.RecordDataError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Add/Edit " + lockTable + " Error: " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(lockTable, grd.CurrentID);
                frm.Dispose();
            }
        }

        private void cmd_ApplyTextFilter_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the filter box acts like the Apply filter button.
            if (e.KeyData == Keys.Return)
            {
                cmd_ApplyTextFilter_Click();
            }
        }

        private void cmd_ApplyTextFilter_Click(object sender, EventArgs e)
        {
            cmd_ApplyTextFilter_Click();
        }

        private void cmd_ApplyTextFilter_Click()
        {
            GetDataSet();

            StringBuilder filterText = new StringBuilder();
            // Escapes the text for a DataView LIKE pattern: quotes are doubled, and wildcard and
            // bracket characters are wrapped in brackets so they match literally. Example: 50%'a
            // becomes 50[%]''a, which gives the filter [Formula] like '%50[%]''a%'.
            foreach (char ch in this.pTextBox1.Text ?? "")
            {
                if (ch == '\'') filterText.Append("''");
                else if (ch == '*' || ch == '%' || ch == '[' || ch == ']') filterText.Append('[').Append(ch).Append(']');
                else filterText.Append(ch);
            }

            string filter = string.Format("[Formula] like '%{0}%'", filterText.ToString());

            // Only current rows of the freshly loaded table that match the filter are copied into
            // a new DataSet, so the grid is bound to the matching rows alone.
            DataView dv = new DataView(this.dataSet.Tables[0], filter, "", DataViewRowState.CurrentRows);
            DataSet dsNew = new DataSet();
            dsNew.Tables.Add(dv.ToTable());

            // This rebind does not locate a record or update button rights, unlike GetItems.
            grd.Setup(dsNew, "tbItemTemplate", GV.gv.UserData.HeadersMultiline);
        }

        public void GetDataSet()
        {
            String TreeParameter = "";
            // With Get all unchecked, the group condition is built as in GetItems but from the
            // tree's current ID, and the user's group setting is not checked here. With it checked
            // there is no condition, and the tree is reloaded while group-change processing is
            // switched off.
            if (!checkbox_GetAll.Checked)
            {
                int groupID = ucTreeStructureGroup1.currentID();
                TreeParameter = " AND tbTreeStructureGroup.ID=" + groupID.ToString();

                if (groupID == -2) TreeParameter = ""; // NONE
                if (groupID == -3) TreeParameter = " AND tbTreeStructureGroupType.ID IS NULL";
            }
            else
            {
                ProcessTVAfterSelect = false;
                ucTreeStructureGroup1.DisplayUngroupedItems = true;
                ucTreeStructureGroup1.GetGroups(-1);
                ProcessTVAfterSelect = true;

            }
            string sqlGridMain = string.Format(C.SQL__ItemTemplateDataSetCommand.sqlGridMain,
                                    GV.gv.UserData.LanguageID, // 0
                                    TreeParameter             // 1
                                    );
            
            TDataSetStruct _dsDataSet = DBUtils.GetDataSet(sqlGridMain);

            // The loaded DataSet is kept in the field so the filter method can build its DataView
            // from it.
            this.dataSet = _dsDataSet.dataSet;
        }

    }
}

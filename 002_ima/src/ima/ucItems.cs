/*
 * Shows a tree of item groups beside a read-only grid of items, and opens dialogs to create, edit,
 * copy, delete and print them. Setup must run first because its flags feed the group and item
 * queries. GetGroups loads the groups dataset `ds`, adds negative-ID root rows and builds the tree
 * recursively. When a node is selected, the node's ID and all its descendants' IDs are joined into
 * a comma list and passed to GetItems. GetItems builds its SQL in itemWhereClause and fills the
 * grid. The flags isFiltering and ProcessTVAfterSelect stop selection changes from reloading the
 * grid while code moves the tree, and `rows`/`currentItem` keep the group-name search results for
 * find-next.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using pComponents; using pCommon;
using DatabaseUtils; using Utils; using Utils.Definitions;

namespace ima {

    public partial class ucItems : UserControl {

        /// <summary>
        /// Translation runs after InitializeComponent because the tool strips and menu items must
        /// already exist; the two export menu items are translated one by one.
        /// </summary>
        public ucItems() {
            InitializeComponent();

            pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip2);
            pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip3);
            grd.Language = pLanguageClass.lngMain;

            miBarcodes.Text = pLanguageClass.lngMain.TranslateOneValue(miBarcodes.Text);
            miItemLabels.Text = pLanguageClass.lngMain.TranslateOneValue(miItemLabels.Text);
        }

        /// <summary>
        /// Groups dataset filled by loadGroupsDataSet; its first table feeds the tree and the
        /// group-name search, so that search depends on GetGroups having run.
        /// </summary>
        TDataSetStruct ds;
        bool showGroups = false;
        /// <summary>
        /// When set false from outside, AfterSelect does nothing, so callers can move the tree
        /// selection without reloading the grid.
        /// </summary>
        public bool ProcessTVAfterSelect = true;
        /// <summary>
        /// Starts false and is set true by every GetItems call, and nothing shown resets it. After
        /// the first load, a mouse click on a node no longer reloads, and AfterSelect does the
        /// reloading.
        /// </summary>
        bool allowCurrentRefresh = false;
        /// <summary>
        /// Copied from ShowOnlyEndProducts in Setup; when true, itemWhereClause adds the from-stock
        /// condition.
        /// </summary>
        bool fromStock = false;
        /// <summary>
        /// Set by createGroupNode to any node whose GroupID is -1; btnFindNextGroup_Click uses a
        /// local variable of the same name, not this field.
        /// </summary>
        TreeNode findNode = null;
        string formName = null;
        bool isForItemPrice = false;
        /// <summary>
        /// Read only inside Setup, so it must be set before Setup is called.
        /// </summary>
        public bool showGroupFilter = true;
        /// <summary>
        /// True while the group search moves the tree selection, so AfterSelect and NodeMouseClick
        /// skip their item reloads.
        /// </summary>
        public bool isFiltering = false;
        /// <summary>
        /// Group rows matching the last name search; null when the text is blank, nothing matched,
        /// or the filter expression failed.
        /// </summary>
        DataRow[] rows = null;
        /// <summary>
        /// Index into rows of the match last selected by find-next.
        /// </summary>
        int currentItem = 0;
        /// <summary>
        /// Backing field for WarehouseID; a value above zero restricts the item query to that
        /// warehouse's balance rows.
        /// </summary>
        private int warehouseID = 0;


        /// <summary>
        /// Stores the mode flags and sets which controls are visible. In item-price mode every
        /// button that creates, copies or deletes groups or items is hidden, while Edit, Fixed
        /// Prices, Refresh, Export and History stay visible.
        /// </summary>
        public void Setup(bool ShowGroups, bool ShowOnlyEndProducts, string FormName, bool isForItemPrice) {
            formName = FormName;
            showGroups = ShowGroups;
            this.isForItemPrice = isForItemPrice;
            fromStock = ShowOnlyEndProducts;
            // Without groups, the left panel is hidden and the splitter is disabled so it cannot
            // be dragged.
            pnlGroups.Visible = showGroups;
            splGroups.Enabled = showGroups;

            cpGroupFilter.Visible = showGroupFilter;

            btnNewGroup.Visible = !this.isForItemPrice;
            btnNewSubGroup.Visible = !this.isForItemPrice;
            btnEditGroup.Visible = !this.isForItemPrice;
            btnDeleteGroup.Visible = !this.isForItemPrice;

            btnGroupImages.Visible = !this.isForItemPrice; //plans
            btnNew.Visible = !this.isForItemPrice; //new
            btnCopyWithData.Visible = !this.isForItemPrice; //edit with copy data
            btnDuplicate.Visible = !this.isForItemPrice; //new with copy data
            btnDelete.Visible = !this.isForItemPrice; //delete
            tssSeparator1.Visible = !this.isForItemPrice;
        }

        private void ucItems_Load(object sender, EventArgs e) {
            tvGroups.CollapseAll();
        }

        /// <summary>
        /// Rebuilds the tree from the database, then reselects locateID (if it is not -1) by
        /// matching node Name, which holds the GroupID string. Any change of selection raises
        /// AfterSelect, which can reload the grid.
        /// </summary>
        public void GetGroups(int locateID) {
            loadGroupsDataSet();
            fillGroupsTree();
            // Assigning a TreeViewNodeSorter makes the TreeView sort the existing nodes, so the
            // sorter is set after the tree is filled.
            tvGroups.TreeViewNodeSorter = new A.TreeNodeComparer("DBOrder", gf.ims.F_GroupName);

            if (locateID != -1) {
                TreeNode[] aNodes = tvGroups.Nodes.Find(locateID.ToString(), true);
                if (aNodes.Count() > 0)
                    tvGroups.SelectedNode = aNodes[0];
            }
            // getTreeSelectedID selects the first root when nothing is selected, so this line can
            // change the selection itself; it returns -1 only when the tree is empty.
            btnNew.Enabled = (getTreeSelectedID() != -1);
        }

        /// <summary>
        /// Loads groups in the user's language and, when the setting is on, adds synthetic root
        /// rows (parent -1) with negative IDs that itemWhereClause maps to item-type filters.
        /// </summary>
        private void loadGroupsDataSet() {
            ds = DBUtils.GetDataSet(string.Format(gf.ims.qsel_groups_with_langs, GV.gv.UserData.LanguageID));
            if (ds.BasePackage.Result == 0) {
                DataRow dr = ds.dataSet.Tables[0].NewRow();

                // Each InsertAt(…, 0) puts a row in front, so in item-price mode the top rows end
                // up ordered SERVICE(-2), FINISHED GOODS(-4), WIP(-3), NON-STOCK(-5), ARTIKLE(-6),
                // followed by database rows. The tree sorter then reorders the nodes anyway.
                if (SettingsFromDB.Sett_DisplayItemGroupGroupingItems) {
                    if (isForItemPrice) {
                        dr["GroupName"] = pLanguageClass.lngMain.TranslateOneValue("ARTIKLE");
                        dr["GroupParentID"] = -1;
                        dr["GroupID"] = -6;
                        ds.dataSet.Tables[0].Rows.InsertAt(dr, 0);

                        dr = ds.dataSet.Tables[0].NewRow();
                        dr["GroupName"] = pLanguageClass.lngMain.TranslateOneValue("NON-STOCK ARTICLES");
                        dr["GroupParentID"] = -1;
                        dr["GroupID"] = -5;
                        ds.dataSet.Tables[0].Rows.InsertAt(dr, 0);

                        dr = ds.dataSet.Tables[0].NewRow();
                    }
                    dr["GroupName"] = pLanguageClass.lngMain.TranslateOneValue("WIP");
                    dr["GroupParentID"] = -1;
                    dr["GroupID"] = -3;
                    ds.dataSet.Tables[0].Rows.InsertAt(dr, 0);

                    dr = ds.dataSet.Tables[0].NewRow();
                    dr["GroupName"] = pLanguageClass.lngMain.TranslateOneValue("FINISHED GOODS");
                    dr["GroupParentID"] = -1;
                    dr["GroupID"] = -4;
                    ds.dataSet.Tables[0].Rows.InsertAt(dr, 0);

                    dr = ds.dataSet.Tables[0].NewRow();
                    dr["GroupName"] = pLanguageClass.lngMain.TranslateOneValue("SERVICE");
                    dr["GroupParentID"] = -1;
                    dr["GroupID"] = -2;
                    ds.dataSet.Tables[0].Rows.InsertAt(dr, 0);
                }
            } else {
                // On failure `ds` keeps its non-zero result, so fillGroupsTree then only writes
                // the log message.
                DialogResult dRes = gf.pMessage("CreateDsIMA_Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the tree and adds as roots only rows whose parent ID is the string "-1",
        /// attaching each root's subtree before adding it.
        /// </summary>
        private void fillGroupsTree() {
            if (ds.BasePackage.Result == 0) {
                tvGroups.Nodes.Clear();
                foreach (DataRow row in ds.dataSet.Tables[0].Rows) {
                    if (row[gf.ims.F_GroupParentID].ToString() == "-1") {
                        TreeNode node = createGroupNode(row);
                        addChildNodes(node);
                        tvGroups.Nodes.Add(node);
                    }
                }
            } else {
                FileUtils.WriteInLogIMA("GetGroupsTable:" + ds.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// Tag holds the DataRow, read later by getTreeSelectedID and addChildNodes. Name holds the
        /// GroupID string, used by Nodes.Find, collectGroupIDs and the parent lookup when editing.
        /// </summary>
        private TreeNode createGroupNode(DataRow itemRow) {
            TreeNode item = new TreeNode();
            item.Tag = itemRow;
            item.Text = itemRow[gf.ims.F_GroupName].ToString();
            item.Name = itemRow[gf.ims.F_GroupID].ToString();

            item.Tag = itemRow;
            if (item.Name == "-1")
                findNode = item;
            return item;
        }

        /// <summary>
        /// Finds child rows with a DataTable filter on GroupParentID and builds each child's
        /// subtree depth-first before adding it. The local `rows` hides the field of the same name.
        /// </summary>
        private void addChildNodes(TreeNode parentNode) {
            DataRow[] rows = ds.dataSet.Tables[0].Select("GroupParentID=" + ((DataRow)parentNode.Tag)[gf.ims.F_GroupID].ToString());
            foreach (DataRow row in rows) {
                TreeNode subNode = createGroupNode(row);
                addChildNodes(subNode);
                parentNode.Nodes.Add(subNode);
            }
        }

        /// <summary>
        /// Returns -1 for an empty tree. Otherwise it first selects the first root if nothing is
        /// selected, which raises AfterSelect, and returns the GroupID from the node's row;
        /// synthetic groups return negative IDs.
        /// </summary>
        public int getTreeSelectedID() {
            if (tvGroups.Nodes.Count == 0)
                return -1;

            if (tvGroups.SelectedNode == null)
                tvGroups.SelectedNode = tvGroups.Nodes[0];

            return Convert.ToInt32(((DataRow)tvGroups.SelectedNode.Tag)[gf.ims.F_GroupID]);
        }

        /// <summary>
        /// Shared by the New Group, New Subgroup and Edit Group buttons, told apart by sender.
        /// Editing needs a group ID of 0 or more that is not locked, then locks it and takes the
        /// parent from the parent node's Name. btnNewGroup uses the selected group as parent.
        /// btnNewSubGroup leaves both IDs at -1. On OK the tree reloads and selects dlgIG.recID.
        /// </summary>
        public void btnNewGroup_Click(object sender, EventArgs e) {
            string tableName = gf.ims.T_ItemGroups;
            dlgItemGroup dlgIG = new dlgItemGroup();

            try {
                int selectedID = -1;
                int parentID = -1;

                if (sender == btnEditGroup) {
                    if (tvGroups.SelectedNode == null) return;
                    if (getTreeSelectedID() < 0) return;

                    if (Locking.IsRecordLocked(tableName, getTreeSelectedID())) return;

                    bool lockRecord = Locking.LockRecord(tableName, getTreeSelectedID());

                    if (tvGroups.SelectedNode.Parent == null)
                        parentID = -1;
                    else
                        parentID = Convert.ToInt32(tvGroups.SelectedNode.Parent.Name);

                    selectedID = getTreeSelectedID();
                } else {
                    if (sender == btnNewGroup)
                        parentID = getTreeSelectedID();
                }

                // IDs below 1 (synthetic groups and 0) become -1 before they are passed to the
                // dialog.
                if (selectedID < 1)
                    selectedID = -1;
                if (parentID < 1)
                    parentID = -1;
                if (dlgIG.Setup(selectedID, parentID, getSelectedGroupIDs()) == 0) {
                    dlgIG.ShowDialog();

                    if (dlgIG.DialogResult == DialogResult.OK) {
                        GetGroups(dlgIG.recID);
                    }
                } else
                    Functions.ShowInsertError();
            } catch (Exception ex) {
                DialogResult Res = gf.pMessage("InsertError", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("btnNewGroup_click:" + ex.Message);
            } finally {
                // The finally block runs on every path, including the early returns, and unlocks
                // whichever group is selected at that moment.
                Locking.UnlockOwnRecord(tableName, getTreeSelectedID());
                dlgIG.Dispose();
            }
        }

        /// <summary>
        /// Returns the selected node's ID followed by all its descendants' IDs in depth-first
        /// order, comma-separated. For example, node 5 with children 7 (which has child 9) and 8
        /// gives "5,7,9,8". It returns "" when nothing is selected or a node Name is not numeric,
        /// because that conversion error is caught.
        /// </summary>
        private string getSelectedGroupIDs() {
            if (tvGroups.SelectedNode == null) return "";

            TreeNode parentNode = tvGroups.SelectedNode;

            try {
                List<int> parentIDInts = new List<int>();
                collectGroupIDs(parentIDInts, parentNode);

                string retVal = "";
                for (int i = 0; i < parentIDInts.Count; i++) {
                    if (i == 0)
                        retVal += parentIDInts[i].ToString();
                    else
                        retVal += "," + parentIDInts[i].ToString();
                }

                return retVal;
            } catch {
                return "";
            }
        }

        private void collectGroupIDs(List<int> parrentIDs, TreeNode item) {
            parrentIDs.Add(Convert.ToInt32(item.Name));

            if (item.Nodes.Count > 0) {
                foreach (TreeNode subItem in item.Nodes) {
                    collectGroupIDs(parrentIDs, subItem);
                }
            }
            return;
        }

        /// <summary>
        /// Opens the group edit only when the double-click actually hit a node.
        /// </summary>
        private void tvGroups_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e) {
            if (tvGroups.HitTest(e.Location).Node != null)
                btnNewGroup_Click(btnEditGroup, null);
        }

        /// <summary>
        /// Before the first GetItems, a node click loads that node's items; afterwards
        /// allowCurrentRefresh is true and AfterSelect handles reloading.
        /// </summary>
        private void tvGroups_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
            if (isFiltering) return;

            if (!allowCurrentRefresh)
                GetItems(-1, getSelectedGroupIDs());
        }

        /// <summary>
        /// Updates the group image and reloads items, passing the current grid ID so the same item
        /// is located again if it is still listed.
        /// </summary>
        private void tvGroups_AfterSelect(object sender, TreeViewEventArgs e) {
            if (!ProcessTVAfterSelect) return;
            if (isFiltering) return;

            treeSelectedChanged();
            GetItems(grd.CurrentID, getSelectedGroupIDs());
        }

        /// <summary>
        /// Synthetic groups and empty selections (ID below 1) hide the image panel. Otherwise the
        /// panel is shown only when a thumbnail exists.
        /// </summary>
        private void treeSelectedChanged() {
            int SelectedID = getTreeSelectedID();

            if (SelectedID < 1) {
                pnlGroupImage.Visible = false;
                pbGroupImage.Image = null;
                return;
            }

            pbGroupImage.Image = ImageFunctions.GetThumbNail(gf.ims.T_ItemGroups, SelectedID);
            pnlGroupImage.Visible = (pbGroupImage.Image != null);
        }

        /// <summary>
        /// Deletes the selected group together with its whole subtree. It stops when the selected
        /// ID is negative, when the record is locked, when anything is still attached
        /// (checkGroupEmpty), or when the user says No.
        /// </summary>
        public void btnDeleteGroup_Click(object sender, EventArgs e) {
            if (getTreeSelectedID() < 0) return;

            if (Locking.IsRecordLocked(gf.ims.T_ItemGroups, getTreeSelectedID())) {
                gf.ShowLockedMsg();
                return;
            }

            if (checkGroupEmpty()) {
                if (gf.pMessage("DelQuestion", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    // The hidden-group query for the current user runs before the group rows are
                    // deleted, both with the same subtree ID list.
                    DBUtils.RunOneSQL(string.Format(gf.ims.qdel_UserHiddenGroupIDs_delete_insert, getSelectedGroupIDs(), GV.gv.UserData.ID), true, true);
                    TBaseStruct bs = DBUtils.RunOneSQL(string.Format(gf.ims.qdel_itemgroups, getSelectedGroupIDs()), true, true);
                    if (pUserItemPriceVisibility.isForUsers()) {
                        string[] items = getSelectedGroupIDs().Split(',');
                        for (int i = 0; i < items.Length; i++) {
                            // Each ID from the list is parsed with -1 as the fallback and removed
                            // from per-user price visibility.
                            pUserItemPriceVisibility.removeItemGroup(FinFunc.GetObjValInt(items[i], -1), "");
                        }
                    }
                    GetGroups(-1);
                }
            }
        }

        /// <summary>
        /// Returns true only when the attachment query succeeds and returns no rows. A query
        /// failure also returns false, so deletion is refused when the check cannot run. The local
        /// `ds` hides the groups dataset field.
        /// </summary>
        private bool checkGroupEmpty() {
            TDataSetStruct ds = DBUtils.GetDataSet(string.Format(gf.ims.qsel_IfAtachedToTable_1_rowsAsync, getSelectedGroupIDs()));
            if (ds.BasePackage.Result == 0) {
                if (ds.dataSet.Tables[0].Rows.Count > 0) {
                    DialogResult Res = gf.pMessage("Cant_Delete_Exist", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            } else {
                FileUtils.WriteInLogIMA("qsel_IfAtachedToTable_7rows:" + ds.BasePackage.LogMessage);
                gf.pMessage("InsertError", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads the tree while keeping the current group selected, then collapses the filter
        /// panel if the user setting asks for it.
        /// </summary>
        private void btnRefreshGroup_Click(object sender, EventArgs e) {
            GetGroups(getTreeSelectedID());
            if (GV.gv.UserData.CloseFilterPanelAfterRefresh)
                cpGroupFilter.Collapsed = true;
        }

        /// <summary>
        /// Builds the full item SELECT. An empty group list becomes "-1", which removes the group
        /// restriction. The single values "-2", "-3", "-4" and "-5" replace it with item-type
        /// clauses, for example selecting WIP gives "-3" and the ITYPE__2 clause. A real list such
        /// as "12,15" is formatted into the normal group-where template.
        /// </summary>
        private string itemWhereClause(string GroupIDs, bool forCreatingItemBarcodes) {
            if (GroupIDs == "") GroupIDs = "-1";

            string WhereCl = string.Format(gf.ims.qsel_items_withlang_where,
                GroupIDs);

            string stockWhere = "";
            if (fromStock)
                stockWhere = gf.ims.qsel_items_where_fromStock;

            if (GroupIDs == "-1")
                WhereCl = "";
            if (GroupIDs == "-2")
                WhereCl = gf.ims.qsel_items_where_ITYPE__1;
            if (GroupIDs == "-3")
                WhereCl = gf.ims.qsel_items_where_ITYPE__2;
            if (GroupIDs == "-4")
                WhereCl = gf.ims.qsel_items_where_ITYPE__3;

            if (GroupIDs == "-5") //beyond stock
                WhereCl = gf.ims.qsel_items_where_ITYPE__5;

            // When the user does not use item groups, the group restriction is dropped whatever is
            // selected.
            if (!GV.gv.UserData.UseItemGroups) WhereCl = "";

            string extraWhere = "";
            string warehouseBalanceFields = "";
            string warehouseBalanceTable = "";
            // Only the barcode export adds the warehouse-balance fields and tables.
            if (forCreatingItemBarcodes) {
                warehouseBalanceFields = gf.ims.qsel_items_warehousebalance_fields;
                warehouseBalanceTable = gf.ims.qsel_items_warehousebalance_tables;
            }

            if (WarehouseID > 0) {
                extraWhere = " and warehousebalance.WarehouseID=" + WarehouseID;
            }

            string filterItems = "";
            if (tbnm_filterByItemName.Text.Length > 0)
                filterItems += " and " + FormattingFunctions.ReplaceQueryStringForTextUnion(tbnm_filterByItemName.Text, true);

            string filterGroup = "";
            if (cbnm_filterGroupItems.Checked)
                filterGroup = " and showforfilter = 1";

            string strRetVal;

            // All eight values are passed in the same order to both templates; the item-price
            // template replaces the normal result.
            strRetVal = string.Format(gf.ims.qsel_items_withlang_dyn, WhereCl, stockWhere, GV.gv.UserData.LanguageID, extraWhere, warehouseBalanceFields, warehouseBalanceTable, filterItems, filterGroup);

            if (isForItemPrice) {
                strRetVal = string.Format(gf.ims.qsel_items_withlang_where_forItemPrice_dyn, WhereCl, stockWhere, GV.gv.UserData.LanguageID, extraWhere, warehouseBalanceFields, warehouseBalanceTable, filterItems, filterGroup);
            }
            return strRetVal;
        }

        /// <summary>
        /// Loads the grid for a group ID list. Each row's groupname_ is filled by a separate
        /// GetValID call for that item. Saved grid properties are applied before Setup, and the
        /// column filter combo is refilled from the new columns.
        /// </summary>
        public void GetItems(int LocateID, string GroupID) {
            TDataSetStruct ds = DBUtils.GetDataSet(itemWhereClause(GroupID, false));
            if (ds.BasePackage.Result == 0) {
                foreach (DataRow row in ds.dataSet.Tables[0].Rows) {
                    row["groupname_"] = ItemFunctions.GetValID(gf.ims.T_Items, Convert.ToInt32(row["ID"]));
                }
                GridFunctions.GetGridProperties(grd, formName);
                grd.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);

                GridFunctions.PopulateFilterCombo(grd, cbFilterColumn);

                if (LocateID != -1)
                    grd.Locate("ID", LocateID);
            } else {
                // On failure the grid keeps its previous data, but the buttons below are still
                // updated from its row count.
                FileUtils.WriteInLogIMA("GetDataSet_Load:" + ds.BasePackage.LogMessage);
            }

            // This overrides the tree-based btnNew state set in GetGroups. Fixed Prices follows
            // the delete right, not the edit right.
            btnNew.Enabled = GV.gv.pageRight.canInsert;
            btnEdit.Enabled = GV.gv.pageRight.canEdit && (grd.Rows.Count > 0);
            btnDuplicate.Enabled = GV.gv.pageRight.canInsert && (grd.Rows.Count > 0);
            btnDelete.Enabled = GV.gv.pageRight.canDelete && (grd.Rows.Count > 0);
            btnFixedPrices.Enabled = GV.gv.pageRight.canDelete && (grd.Rows.Count > 0);
            btnCopyWithData.Enabled = GV.gv.pageRight.canInsert && (grd.Rows.Count > 0);
            allowCurrentRefresh = true;
            bool b = grd.Focus();
        }

        #region DGV
        /// <summary>
        /// Saves the grid properties under the control's Name, while GetItems reads them under the
        /// formName passed to Setup.
        /// </summary>
        private void grd_pOnPropChangeClick(object sender, EventArgs e) {
            GridFunctions.EditGridProperties(grd, this.Name);
        }

        private void grd_CellClick(object sender, DataGridViewCellEventArgs e) {

        }
        #endregion

        /// <summary>
        /// Read by itemWhereClause each time a query is built, so it must be set before GetItems
        /// for the restriction to apply.
        /// </summary>
        public int WarehouseID {
            get { return warehouseID; }
            set { warehouseID = value; }
        }

        private void btnDisplay_Click(object sender, EventArgs e) {
            GetItems(-1, getSelectedGroupIDs());
            if (GV.gv.UserData.CloseFilterPanelAfterRefresh)
                cpItemFilter.Collapsed = true;
        }

        /// <summary>
        /// Reloads the selected groups' items while keeping the current item located, then returns
        /// focus to the tree; Enter in the group search box also runs this.
        /// </summary>
        private void btnShowGroupItems_Click(object sender, EventArgs e) {
            GetItems(grd.CurrentID, getSelectedGroupIDs());
            bool b = tvGroups.Focus();
        }

        /// <summary>
        /// Searches group names in the loaded dataset with LIKE '%text%' and selects the first
        /// match. isFiltering stops that selection from reloading items until Enter or a button is
        /// pressed. A blank text only clears the matches. No match, or an expression that fails
        /// (for example text with a quote), clears the matches and colours the box MistyRose.
        /// </summary>
        private void tbnm_filterByID_TextChanged(object sender, EventArgs e) {
            string st = tbnm_filterByID.Text;

            if (st.Trim() == "") {
                rows = null;
            } else {
                isFiltering = true;
                if (ds.dataSet != null) {
                    try {
                        rows = ds.dataSet.Tables[0].Select(gf.ims.F_GroupName + " like '%" + tbnm_filterByID.Text.Trim() + "%'");
                        if (rows.Count() > 0) {
                            currentItem = 0;

                            TreeNode foundNode = TreeUtils.findNode(tvGroups, Convert.ToInt32(rows[0][gf.ims.F_GroupID]));
                            tvGroups.SelectedNode = foundNode;

                            tbnm_filterByID.BackColor = Color.White;
                        } else {
                            rows = null;
                            tbnm_filterByID.BackColor = Color.MistyRose;
                        }

                    } catch {
                        rows = null;
                        tbnm_filterByID.BackColor = Color.MistyRose;
                    }
                }
                isFiltering = false;
            }
        }

        private void tbnm_filterByID_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                btnShowGroupItems_Click(null, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Moves to the next match with wrap-around: currentItem is incremented before the modulo,
        /// so with 3 matches the clicks select indexes 1, 2, 0, 1… after the first match chosen
        /// while typing. Items are loaded here directly because isFiltering blocks AfterSelect.
        /// </summary>
        private void btnFindNextGroup_Click(object sender, EventArgs e) {
            isFiltering = true;
            if (rows != null) {
                if (rows.Count() > 0) {

                    TreeNode findNode = TreeUtils.findNode(tvGroups, Convert.ToInt32(rows[(++currentItem) % rows.Length][gf.ims.F_GroupID]));
                    tvGroups.SelectedNode = findNode;

                    GetItems(grd.CurrentID, getSelectedGroupIDs());
                    tvGroups.Focus();
                    isFiltering = false;
                    return;
                }
            }
            tbnm_filterByID.Focus();
            isFiltering = false;
        }

        private void findNextGroup_Click(object sender, EventArgs e) {
            btnFindNextGroup_Click(null, null);
        }

        #region Buttons from Items Tool Strip
        /// <summary>
        /// Items used in a price list with a lower category can only be deleted by support users.
        /// The delete marks the Deleted field with the user's ID instead of removing the row, then
        /// reloads the grid.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e) {
            if ((PriceListFunctions.usedInPricelistWithLowerCategory(grd.CurrentID)) && (!GV.gv.UserData.isSupport)) {
                DialogResult Res = gf.pMessage("Item_Can_Not_Be_Deleted", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } else {
                if (Locking.IsRecordLocked(gf.ims.T_Items, grd.CurrentID)) {
                    gf.ShowLockedMsg();
                    return;
                }

                if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    DBUtils.SetRecordAsDeleted(gf.ims.T_Items, gf.ims.F_ID, gf.ims.F_Deleted,
                        gf.ims.V_Deleted,
                        GV.gv.UserData.ID.ToString(), grd.CurrentID);
                    GetItems(-1, getSelectedGroupIDs());
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e) {
            GetItems(-1, getSelectedGroupIDs());
            if (GV.gv.UserData.CloseFilterPanelAfterRefresh)
                cpItemFilter.Collapsed = true;
        }

        private void btnHistory_Click(object sender, EventArgs e) {
            dlgHistory dlgH = new dlgHistory();
            dlgH.Setup(grd.CurrentID, false, "", gf.ims.T_Items, gf.ims.T_Items);
            dlgH.ShowDialog();
            dlgH.Dispose();
        }

        /// <summary>
        /// Gives the barcode dialog the same query as the grid (groups, name and warehouse
        /// filters), built in barcode mode so warehouse-balance columns are included.
        /// </summary>
        private void miBarcodes_Click(object sender, EventArgs e) {
            dlgRepItemBarcode dlgRIB = new dlgRepItemBarcode();
            dlgRIB.sqlStr = itemWhereClause(getSelectedGroupIDs(), true);
            dlgRIB.ShowDialog();
            dlgRIB.Dispose();
        }

        /// <summary>
        /// Needs at least one row, and the current row must have a non-empty groupname_. Copies
        /// form the outer loop, so 2 copies of selected rows A and B print A, B, A, B. Any error is
        /// swallowed.
        /// </summary>
        private void miItemLabels_Click(object sender, EventArgs e) {
            if (grd.RowCount == 0) return;
            if (grd.MyCurrentRow.Cells["groupname_"].Value.ToString() == "") return;

            try {
                dlgAskBarcodeAmount dlgABA = new dlgAskBarcodeAmount();
                if (dlgABA.ShowDialog() != DialogResult.OK) return;
                dlgABA.Dispose();

                for (decimal i = 0; i < dlgABA.nupCount.Value; i++) {
                    foreach (DataGridViewRow row in grd.SelectedRows) {
                        A.BarcodeLabel label = new A.BarcodeLabel(row.Cells["groupname_"].Value.ToString());
                        label.Print(row.Cells[gf.ims.F_ItemName].Value.ToString());
                    }
                }
            } catch {
            }
        }
        #endregion

        #region All editing within dialog form

        /// <summary>
        /// Shared by New and Edit. Edit locks the current item and opens it. New first requires a
        /// template to be chosen, and cancelling that ends the action. On OK the grid reloads and
        /// locates the saved record. The finally block unlocks the current grid item on every path.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e) {
            string tableName = gf.ims.T_Items;
            dlgItemNew DIN = new dlgItemNew();

            try {
                int selectedID = -1;
                int templateID = -1;
                if (sender == btnEdit) {
                    if (Locking.IsRecordLocked(tableName, grd.CurrentID)) return;
                    Locking.LockRecord(tableName, grd.CurrentID);
                    selectedID = grd.CurrentID;
                } else {
                    dlgSelectTemplate dlgST = new dlgSelectTemplate();
                    dlgST.Setup(SysEnums.seTreeStructureGroupType.tsg_itemtemplate);
                    if (dlgST.ShowDialog() == DialogResult.OK)
                        templateID = dlgST.TemplateID;
                    else
                        return;
                }
                if (DIN.Setup(selectedID, templateID, showGroups, getTreeSelectedID()) == 0) {
                    DIN.ShowDialog();

                    if (DIN.DialogResult == DialogResult.OK) {
                        GetItems(DIN.recID, getSelectedGroupIDs());
                    }
                } else
                    Functions.ShowInsertError();
            } catch (Exception ex) {
                DialogResult Res = gf.pMessage("InsertError", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("btnNewGroup_click:" + ex.Message);
            } finally {
                Locking.UnlockOwnRecord(tableName, grd.CurrentID);
                DIN.Dispose();
            }
        }

        /// <summary>
        /// RowIndex -1 is the header row, so header double-clicks do not open the editor.
        /// </summary>
        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if ((GV.gv.pageRight.canEdit) && (e.RowIndex > -1))
                btnNew_Click(btnEdit, null);
        }

        /// <summary>
        /// Inserts a copy of the current item inside a transaction and then opens it for editing.
        /// Tags are copied from ParentID when that cell is not null, otherwise from the item
        /// itself. The dialog runs only after Commit and has its own error handling, so a dialog
        /// failure never causes a Rollback of the committed copy.
        /// </summary>
        private void btnDuplicate_Click(object sender, EventArgs e) {
            try {
                DBUtils.BeginTransaction();
                string userID = "-1";
                // Support users pass -1 as the user ID to the extra-field query.
                if (!GV.gv.UserData.isSupport)
                    userID = GV.gv.UserData.ID.ToString();

                string sourceID = grd.CurrentID.ToString();
                if (grd.MyCurrentRow.Cells[gf.ims.F_ParentID].Value != DBNull.Value)
                    sourceID = grd.MyCurrentRow.Cells[gf.ims.F_ParentID].Value.ToString();

                DBUtils.RunOneSQLwException(string.Format(gf.ims.qset_extraItemField_toNULL, grd.CurrentID, userID), false);

                int ID = DBUtils.ReturnPK(gf.ims.T_Items, gf.ims.F_ID);
                DBUtils.RunOneSQLwException(string.Format(gf.ims.qins_ItemTags_dupl, ID, sourceID), false);
                DBUtils.RunOneSQLwException(string.Format(gf.ims.qins_Items_dupl, ID, grd.CurrentID), false);
                DBUtils.RunOneSQLwException(string.Format(gf.ims.qins_ItemLang_dupl, ID, grd.CurrentID), false);

                DBUtils.Commit();

                dlgItemNew DIN = new dlgItemNew();
                try {
                    if (DIN.Setup(ID, -1, showGroups, getTreeSelectedID()) == 0) {
                        // DelRecOnExit is set because the record already exists in the database
                        // before the dialog opens.
                        DIN.DelRecOnExit = true;
                        DIN.ShowDialog();

                        if (DIN.DialogResult == DialogResult.OK) {
                            GetItems(DIN.recID, getSelectedGroupIDs());
                        }
                    } else
                        Functions.ShowInsertError();
                } catch (Exception ex) {
                    gf.pMessage("InsertError", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA("btnDuplicate_Click:" + ex.Message);
                } finally {
                    DIN.Dispose();
                }
            } catch (Exception ex) {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("btnDuplicate_Click:" + ex.Message);
                DialogResult Res = gf.pMessage("Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Works like Duplicate but copies no tags. Extra item fields are copied only when the
        /// setting is on, passing -1 for admins. The earlier null-setting step passes -1 for
        /// support users.
        /// </summary>
        private void btnCopyWithData_Click(object sender, EventArgs e) {
            try {
                DBUtils.BeginTransaction();
                string userID = "-1";
                if (!GV.gv.UserData.isSupport)
                    userID = GV.gv.UserData.ID.ToString();
                DBUtils.RunOneSQLwException(string.Format(gf.ims.qset_extraItemField_toNULL, grd.CurrentID, userID), false);

                int ID = DBUtils.ReturnPK(gf.ims.T_Items, gf.ims.F_ID);
                DBUtils.RunOneSQLwException(string.Format(gf.ims.qins_Items_dupl, ID, grd.CurrentID), false);
                DBUtils.RunOneSQLwException(string.Format(gf.ims.qins_ItemLang_dupl, ID, grd.CurrentID), false);
                if (SettingsFromDB.sett_copy_item_extra_data) {
                    DBUtils.RunOneSQLwException(string.Format(gf.ims.qins_extraItemField_dupl, ID,
                        (GV.gv.UserData.isAdmin ? "-1" : GV.gv.UserData.ID.ToString()), grd.CurrentID), false);
                }

                DBUtils.Commit();

                dlgItemNew DIN = new dlgItemNew();
                try {
                    if (DIN.Setup(ID, -1, showGroups, getTreeSelectedID()) == 0) {
                        DIN.DelRecOnExit = true;
                        DIN.ShowDialog();

                        if (DIN.DialogResult == DialogResult.OK) {
                            GetItems(DIN.recID, getSelectedGroupIDs());
                        }
                    } else
                        Functions.ShowInsertError();
                } catch (Exception ex) {
                    DialogResult Res = gf.pMessage("InsertError", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA("btnNewGroup_click:" + ex.Message);
                } finally {
                    DIN.Dispose();
                }
            } catch (Exception ex) {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("btnCopyWithData_Click:" + ex.Message);
                DialogResult Res = gf.pMessage("Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnGroupImages_Click(object sender, EventArgs e) {
            int SelectedID = getTreeSelectedID();
            // Synthetic groups and empty selections have IDs below 1 and cannot have images.
            if (SelectedID < 1) return;
            dlgUploadedImages dlgTW = new dlgUploadedImages();
            dlgTW.Setup(gf.ims.T_ItemGroups, SelectedID);
            dlgTW.ShowDialog();
            dlgTW.Dispose();
        }

        private void btnFixedPrices_Click(object sender, EventArgs e) {
            ima.StockForms.dlgItemFixedPrices dlgTW = new ima.StockForms.dlgItemFixedPrices();

            try {
                // Setup returning 0 means the dialog is ready; its DialogResult is not used
                // afterwards.
                if (dlgTW.Setup(grd.CurrentID) == 0) {

                    dlgTW.ShowDialog();

                    if (dlgTW.DialogResult == DialogResult.OK) {
                    }
                } else
                    Functions.ShowInsertError();
            } catch (Exception ex) {
                DialogResult Res = gf.pMessage("InsertError", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("btnFixedPrices_Click:" + ex.Message);
            } finally {
                dlgTW.Dispose();
            }
        }
        #endregion

        private void ucItems_KeyDown(object sender, KeyEventArgs e) {
        }

        /// <summary>
        /// Filters the rows already in the grid on each keystroke, using the database name of the
        /// column chosen in the combo; nothing is reloaded from the database.
        /// </summary>
        private void tbFilterValue_TextChanged(object sender, EventArgs e) {
            string filterValue = tbFilterValue.Text;
            grd.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(grd, cbFilterColumn.Text), filterValue), true);
        }

        private void tbnm_filterByItemName_KeyDown(object sender, KeyEventArgs e) {
            // Matching KeyData against Return alone means Enter with a modifier does nothing. The
            // refresh re-reads the name text through itemWhereClause.
            if (e.KeyData == Keys.Return) {
                btnRefresh_Click(null, null);
            }
        }
    }

}

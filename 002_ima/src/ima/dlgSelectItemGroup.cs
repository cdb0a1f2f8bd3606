/*
 * Lets the user pick an item group from a tree and maintain the groups from the same dialog.
 * GetGroups runs one query into dsGroups, and buildTree turns its rows into nodes. Each node's
 * Name holds the row id and its Tag holds the DataRow, so selection, locking and deletion read ids
 * back from the node. The filter box stores matching rows in rows, and the next-match button steps
 * through them with current_found. isFiltering makes AfterSelect skip loading the thumbnail while
 * the search code moves the selection. OK closes the dialog only when a group with an id of 1 or
 * more is selected.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Utils;
using pCommon;
using Utils.Definitions;

using pComponents;
using global::Utils;
using DatabaseUtils;

namespace ima
{
    public partial class dlgSelectItemGroup : Repository.dlgBase
    {
        /// <summary>
        /// Last query result. buildTree, addChilds and the filter all read from it, and only
        /// getGroups replaces it.
        /// </summary>
        TDataSetStruct dsGroups;
        bool ShowOnlyEndProducts = false;
        /// <summary>
        /// When false, AfterSelect ignores selection changes, so no thumbnail is loaded.
        /// </summary>
        public Boolean ProcessTVAfterSelect = true;
        /// <summary>
        /// Set by createNode to the node whose id is "-1". If several rows have that id, the last
        /// one built wins.
        /// </summary>
        private TreeNode refreshTNode = null;

        /// <summary>
        /// True while search code sets SelectedNode, so the AfterSelect it raises does not reload
        /// the image.
        /// </summary>
        public Boolean isFiltering = false;

        /// <summary>
        /// Rows matching the current filter text, or null when the text is blank, nothing matches
        /// or the expression fails. current_found indexes the match shown last.
        /// </summary>
        DataRow[] rows = null;
        Int32 current_found = 0;

        #region Constructors
        public dlgSelectItemGroup()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the tool strip buttons must exist before
            // they can be translated.
            pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip1);
        }
        #endregion

        public void Setup(bool ShowOnlyEndProducts)
        {
            this.ShowOnlyEndProducts = ShowOnlyEndProducts;
        }

        #region Events
        /// <summary>
        /// If the tree has no nodes yet, getTreeSelectedID returns -1 and GetGroups only builds the
        /// tree without selecting anything.
        /// </summary>
        private void dlgWorkingTime_Load(object sender, EventArgs e)
        {
            this.treeView1.CollapseAll();
            GetGroups(getTreeSelectedID());

            if (GV.gv.UserData.CloseFilterPanelAfterRefresh)
                cpFilter.Collapsed = true;
        }
        #endregion

        #region User method

        /// <summary>
        /// Requeries and rebuilds, then installs the sorter, which sorts the freshly built nodes.
        /// locateID -1 skips selection. Otherwise Find searches every level for a node named with
        /// that id, and the first hit is selected, which raises AfterSelect.
        /// </summary>
        public void GetGroups(int locateID)
        {
            getGroups();
            buildTree();

            this.treeView1.TreeViewNodeSorter = new TreeViewComboItemSorter(cLanguage.TextIndex.cLic__GRAUTOSORT, "Value");

            if (locateID == -1) return;

            TreeNode[] tns = this.treeView1.Nodes.Find(locateID.ToString(), true);

            if (tns.Count() > 0) this.treeView1.SelectedNode = tns[0];

        }

        /// <summary>
        /// On failure the message is shown, but dsGroups is still replaced, so buildTree then logs
        /// the failure and leaves the old nodes in place.
        /// </summary>
        private void getGroups()
        {
            dsGroups = DBUtils.GetDataSet(String.Format(TableDefaults.cs_uItemGroup, GV.gv.UserData.LanguageID));

            if (dsGroups.BasePackage.Result == EGeneralFunctionResult.rOK)
            {

            }
            else
                gf.pMessage(GV.gv.Translations.getText(cLanguage.TextIndex.cIMA__DBQUERYERROR),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

        }

        private void buildTree()
        {
            // Clear runs only on success, so a failed reload keeps showing the previous tree.
            if (dsGroups.BasePackage.Result == 0)
            {
                treeView1.Nodes.Clear();

                foreach (DataRow rw in dsGroups.dataSet.Tables[0].Rows)
                {
                    // Every row with leaf "N" becomes a top-level node. Its descendants are then
                    // attached recursively through parent_id.
                    if (rw["leaf"].ToString() == "N")
                    {
                        TreeNode tn = createNode(rw);
                        addChilds(tn);
                        treeView1.Nodes.Add(tn);
                    }
                }
            }
            else
                FileUtils.WriteInLogIMA("DataBase Fail: " + dsGroups.BasePackage.LogMessage);
        }

        /// <summary>
        /// Name carries the id as a string, so Nodes.Find and Parent.Name can map a node back to
        /// its row.
        /// </summary>
        private TreeNode createNode(DataRow rw)
        {
            TreeNode tn = new TreeNode();
            tn.Tag = rw;
            tn.Text = rw["Value"].ToString();
            tn.Name = rw["id"].ToString();
            tn.Tag = rw;

            if (tn.Name == "-1") refreshTNode = tn;

            return tn;
        }

        private void addChilds(TreeNode tn)
        {
            // For a node with id 12 the filter is "parent_id=12". Each child found is expanded the
            // same way before it is added.
            DataRow[] dr = dsGroups.dataSet.Tables[0].Select("parent_id=" + ((DataRow)tn.Tag)["id"].ToString());

            foreach (DataRow rw in dr)
            {
                TreeNode ctn = createNode(rw);
                addChilds(ctn);
                tn.Nodes.Add(ctn);
            }
        }

        /// <summary>
        /// Has a side effect: when nothing is selected, it selects the first root, which raises
        /// AfterSelect. Returns -1 only when the tree is empty.
        /// </summary>
        public Int32 getTreeSelectedID()
        {
            if (treeView1.Nodes.Count == 0) return -1;

            if (this.treeView1.SelectedNode == null) this.treeView1.SelectedNode = this.treeView1.Nodes[0];
            return Convert.ToInt32(((DataRow)this.treeView1.SelectedNode.Tag)["id"]);
        }

        public String getTreeSelectedName()
        {
            if (treeView1.Nodes.Count == 0) return "";

            if (this.treeView1.SelectedNode == null) this.treeView1.SelectedNode = this.treeView1.Nodes[0];
            return ((DataRow)this.treeView1.SelectedNode.Tag)["Value"].ToString();
        }
        #endregion

        #region events

        /// <summary>
        /// Shared by New, Add and Modify. New passes -1 for both ids. Add passes the selected id as
        /// the parent. Modify locks the selected record and passes its own id plus its parent's id
        /// from Parent.Name. After the edit dialog returns OK, the tree is reloaded and the saved
        /// record, dlg.recID, is selected.
        /// </summary>
        private void TSBT_Click(object sender, EventArgs e)
        {

            String TableName = "uItemGroup";
            dlgItemGroup dlg = new dlgItemGroup();

            try
            {
                Int32 ItemGroupID = -1;
                Int32 ParentGroupID = -1;

                if (sender == TSB_Modify)
                {
                    if (this.treeView1.SelectedNode == null) return;
                    if (getTreeSelectedID() < 0) return;
                    // A return here still runs the finally block, so UnlockOwnRecord is called on
                    // this path too.
                    if (Locking.IsRecordLocked(TableName, getTreeSelectedID()) == true) return;
                    Boolean locked = Locking.LockRecord(TableName, getTreeSelectedID());

                    if (this.treeView1.SelectedNode.Parent == null)
                        ParentGroupID = -1;
                    else
                        ParentGroupID = Convert.ToInt32(this.treeView1.SelectedNode.Parent.Name);

                    ItemGroupID = getTreeSelectedID();
                }
                else
                    if (sender == TSB_Add)
                        ParentGroupID = getTreeSelectedID();

                // Ids below 1 become -1. For example, Add with root id 0 selected passes parent
                // -1.
                if (ItemGroupID < 1) ItemGroupID = -1;
                if (ParentGroupID < 1) ParentGroupID = -1;


                if (dlg.Setup(ItemGroupID, ParentGroupID, getSelectedParentList()) == EGeneralFunctionResult.rOK)
                {
                    DialogResult res = dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        GetGroups(dlg.recID);
                    }
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult res = gf.pMessage(
                        GV.gv.Translations.getText(cLanguage.TextIndex.cIMA__SAVEERROR),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Slect Item Group:" + ex.Message);
            }
            finally
            {
                // Runs for every button and every early return. It takes the id selected at this
                // moment, which GetGroups may already have changed.
                Locking.UnlockOwnRecord(TableName, getTreeSelectedID());
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Despite the name, returns the selected node's id followed by the ids of all its
        /// descendants, depth-first and comma-joined. Example: selected 3 with children 5 (which
        /// has child 9) and 7 gives "3,5,9,7". Returns "" with no selection or on any error.
        /// </summary>
        private String getSelectedParentList()
        {

            if (treeView1.SelectedNode == null) return "";

            TreeNode node = treeView1.SelectedNode;
            List<int> ParentList;

            try
            {
                ParentList = new List<int>();

                getParentList(ParentList, node);

                String retVal = "";

                for (int i = 0; i < ParentList.Count; i++)
                {
                    if (i == 0)
                        retVal = retVal + "" + ParentList[i].ToString();
                    else
                        retVal = retVal + "," + ParentList[i].ToString();
                }

                return retVal;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Pre-order: adds the node's own id before recursing into each child in tree order.
        /// </summary>
        private void getParentList(List<int> ParentList, TreeNode node)
        {
            ParentList.Add(Convert.ToInt32(node.Name));

            if (node.Nodes.Count > 0)
            {
                foreach (TreeNode n in node.Nodes)
                {
                    getParentList(ParentList, n);
                }
            }
        }

        /// <summary>
        /// HitTest ensures a double-click on empty space does not open the editor.
        /// </summary>
        private void treeView1_NodeDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (treeView1.HitTest(e.Location).Node != null)
                TSBT_Click(TSB_Modify, null);
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!ProcessTVAfterSelect) { }
            else
            {
                if (isFiltering) return;

                show_image();
            }
        }

        /// <summary>
        /// Ids below 1 hide the image panel. Otherwise the thumbnail is loaded, and the panel is
        /// shown only when one exists.
        /// </summary>
        private void show_image()
        {
            Int32 item_group = getTreeSelectedID();

            if (item_group < 1)
            {
                pnlUploadedImages.Visible = false;
                pUploadedImage.Image = null;
            }
            else
            {
                pUploadedImage.Image = ImageFunctions.GetThumbNail("uItemGroup", item_group);
                pnlUploadedImages.Visible = pUploadedImage.Image != null;
            }
        }

        /// <summary>
        /// Deleting acts on the whole selected subtree: lock check, usage check, confirmation,
        /// group delete, item update for the same id list, optional per-group log entries, then a
        /// full reload with nothing located.
        /// </summary>
        private void TSBT_Delete_Click(object sender, EventArgs e)
        {
            if (getTreeSelectedID() < 0) return;

            if (Locking.IsRecordLocked("uItemGroup", getTreeSelectedID()))
            {
                gf.ShowLockedMsg();
                return;
            }

            if (validateGroups())
            {

                DialogResult res = gf.pMessage(
                        GV.gv.Translations.getText(cLanguage.TextIndex.cIMA__QDELETE),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);

                if (res == DialogResult.Yes)
                {

                    //----Delete Groups----
                    TBaseStruct bs = DBUtils.RunOneSQL(
                        String.Format(TableDefaults.cs_uItemGroup_DeleteGroups,
                                getSelectedParentList(),
                                GV.gv.UserData.ID),
                                true,
                                true);

                    //----Update Items----
                    bs = DBUtils.RunOneSQL(
                        String.Format(TableDefaults.cs_uItemGroup_UpdateItems,
                                getSelectedParentList()),
                                true,
                                true);


                    if (ItemLogFunctions.updateItemGroupLogItemUpdate())
                    {
                        // Splits the same subtree list, so each deleted group id gets its own log
                        // entry.
                        String[] groups = getSelectedParentList().Split(',');

                        for (Int32 i = 0; i < groups.Length; i++)
                        {
                            ItemLogFunctions.itemGroupLogItemUpdateAdd(FinFunc.GetObjValInt(groups[i], -1), "");
                        }
                    }


                    //.....refresh the item group tree....
                    GetGroups(-1);
                }

            }
        }

        /// <summary>
        /// Runs the check query over the subtree ids. Any returned row blocks the delete with a
        /// message, and a failed query is logged and also blocks it.
        /// </summary>
        private Boolean validateGroups()
        {
            TDataSetStruct ds = DBUtils.GetDataSet(
                        String.Format(TableDefaults.cs_uItemGroup_Check,
                                getSelectedParentList()));

            if (ds.BasePackage.Result == 0)
            {
                if (ds.dataSet.Tables[0].Rows.Count > 0)
                {
                    gf.pMessage(GV.gv.Translations.getText(cLanguage.TextIndex.cIMA__DELGROUPPOSIEMESSAGE),
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                FileUtils.WriteInLogIMA("DataBase Fail: " + ds.BasePackage.LogMessage);

                DialogResult res1 = gf.pMessage(
                        GV.gv.Translations.getText(cLanguage.TextIndex.cIMA__SAVEERROR),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Passes the current selection's id so the same group is reselected after the reload.
        /// </summary>
        private void TSBT_Refresh_Click(object sender, EventArgs e)
        {
            GetGroups(getTreeSelectedID());

            if (GV.gv.UserData.CloseFilterPanelAfterRefresh)
                cpFilter.Collapsed = true;
        }

        /// <summary>
        /// Only moves focus to the tree, where the filter has already selected the match. Enter in
        /// the filter box does the same.
        /// </summary>
        private void btnFilterLoc_Click(object sender, EventArgs e)
        {
            treeView1.Focus();
        }

        private void edFilter_TextChanged(object sender, EventArgs e)
        {
            if (edFilter.Text.Trim() == "")
            {
                rows = null;
                return;
            }

            isFiltering = true;

            if (dsGroups.dataSet != null)
            {
                try
                {
                    // Single quotes are doubled so they stay literal in the DataTable expression.
                    // For example, o'k becomes o''k. Invalid expressions land in the catch and
                    // mark the box MistyRose.
                    rows = dsGroups.dataSet.Tables[0].Select("Lower(Value) like '%" + edFilter.Text.Trim().Replace("'", "''") + "%'");

                    if (rows.Length > 0)
                    {
                        // The first match is selected right away, so index 0 counts as already
                        // shown.
                        current_found = 0;
                        TreeNode tn = TreeUtils.findNode(treeView1, Convert.ToInt32(rows[0]["id"]));

                        treeView1.SelectedNode = tn;

                        edFilter.BackColor = Color.White;
                    }
                    else
                    {
                        rows = null;
                        edFilter.BackColor = Color.MistyRose;
                    }

                }
                catch
                {
                    rows = null;
                    edFilter.BackColor = Color.MistyRose;
                }

            }

            isFiltering = false;
        }

        private void edFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnFilterLoc_Click(null, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Also reached from F3 through cmdGridFilterNext_Click, which passes null for sender and
        /// args.
        /// </summary>
        private void btnFilterNext_Click(object sender, EventArgs e)
        {
            isFiltering = true;

            if (rows != null)
                if (rows.Length > 0)
                {
                    // Pre-increment with modulo cycles the matches. With 3 matches the first press
                    // shows index 1, then 2, then wraps to 0.
                    TreeNode tn = TreeUtils.findNode(treeView1, Convert.ToInt32(rows[(++current_found) % rows.Length]["id"]));
                    this.treeView1.SelectedNode = tn;

                    Boolean X = treeView1.Focus();

                    isFiltering = false;
                    return;
                }

            // With no matches, focus goes back to the filter box so the search text can be edited.
            edFilter.Focus();
            isFiltering = false;
        }

        private void cmdGridFilterNext_Click(object sender, EventArgs e)
        {
            btnFilterNext_Click(null, null);
        }

        /// <summary>
        /// Opens image management for the selected group. Ids below 1 do nothing.
        /// </summary>
        private void upload_cad_Click(object sender, EventArgs e)
        {
            Int32 p_passport = getTreeSelectedID();

            if (p_passport < 1) return;

            dlgUploadedImages upload = new dlgUploadedImages();

            upload.Setup("uItemGroup", p_passport);
            upload.ShowDialog();
            upload.Dispose();
        }

        /// <summary>
        /// The dialog closes only when a group with an id of 1 or more is selected. Otherwise it
        /// warns and stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Int32 ItemGroupID = getTreeSelectedID();

            if (ItemGroupID < 1)
            {
                DialogResult res = gf.pMessage(
                                    GV.gv.Translations.getText(cLanguage.TextIndex.cIMA__MUSTSELECTITEMGROUP),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                return;
            }


            DialogResult = DialogResult.OK;
        }
        #endregion

    }
}

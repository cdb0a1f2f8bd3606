/*
 * Shows a tree of master-data groups on the left and, for the selected group, a read-only grid of
 * master-data types on the right. GetGlobalMasterDataTypeGroups queries the groups into dsGroups
 * and builds the tree recursively by ParentGroup_ID. Selecting a node raises AfterSelect, which
 * reloads the grid through GetGolbalMasterDataType. Insert and Edit both go through NewEdit, which
 * tells them apart by the sender, locks the record when editing, shows a dialog and reloads with
 * the saved ID located. The group buttons follow the same pattern in NewEditGroup_Click, reusing
 * TypesRootName and EditTypesRoot from the last tree load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima.GlobalMasterData
{
    /// <summary>
    /// Summary description for ucMasterDataList.
    /// </summary>
    public partial class ucMasterDataList : UserControl
    {
        pComponents.pPanel pnlGroups;
        pComponents.pPanel pnlGroupsCaption;
        pComponents.pLabel lblGroupsCaption;
        private TreeView tvwTree;
        /// <summary>
        /// Result of the last group query; NodesRecurse filters its table, so LoadGroups must run
        /// before GroupsToTreeView.
        /// </summary>
        TDataSetStruct dsGroups;
        pComponents.pToolStrip pToolStrip1;
        ToolStripButton cmdNewRootGroup;
        ToolStripButton cmdNewSubGroup;
        ToolStripButton cmdEditGroup;
        pComponents.pPanel pnlData;
        private pComponents.pPanel pnlDataCaption;
        private pComponents.pLabel lblDataCaption;
        pComponents.pPanel pnlToolbar;
        pComponents.pToolStrip pToolStrip3;
        ToolStripButton cmdInsert;
        ToolStripButton cmdEdit;
        ToolStripButton cmdDelete;
        public pComponents.pDBGridSettings grsWhite;
        public pComponents.pDBGridSettings grs;
        ToolStripSeparator toolStripSeparator1;
        ToolStripButton cmdLoadItem;
        public pComponents.pDBGridViewSpecial_Ima2 grd;

        public ucMasterDataList()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Runs after InitializeComponent because the tool strip items exist only from then on.
            pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip3);
            pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip1);
            grd.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Loads the types of the group selected in the tree; LocateID -1 leaves the grid position
        /// as it is. With an empty tree the group ID is -1.
        /// </summary>
        public void GetGolbalMasterDataType(int LocateID)
        {
            // The localized column is picked by language ID, e.g. LanguageID 2 reads Name_2,
            // aliased as IDValue.
            string SQL = string.Format("select ID, Name, Name_{0} as IDValue, Type from _tGlobalMasterDataType where GlobalMasterDataGroup_ID = {1} and IsValid = 1 order by Type, ID",
                GV.gv.UserData.LanguageID,
                getTreeSelectedID().ToString());

            var result = DBUtils.GetDataSet(SQL);

            if (result.BasePackage.Result == 0)
            {
                foreach (DataRow Row in result.dataSet.Tables[0].Rows)
                {
                    // A row whose localized name differs from Name gets Type 1; Type later decides
                    // whether Edit is allowed. The comparison uses the untranslated values because
                    // the translation below overwrites IDValue.
                    if (Row["Name"].ToString() != Row["IDValue"].ToString())
                    {
                        Row["Type"] = 1;
                    }
                    Row["IDValue"] = pLanguageClass.lngMain.TranslateOneValue(Row["IDValue"].ToString());
                }
                grd.Setup(result.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
                grd.Columns["ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grd.Columns["Type"].Width = 150;
                if (LocateID != -1) grd.Locate("ID", LocateID);
            }
            else
            {
                FileUtils.WriteInLogIMA("GetGolbalMasterDataType: " + result.BasePackage.LogMessage);
            }

            // Delete needs at least one row; Edit additionally needs gf.GetBoolVal of the current
            // row's Type to be false, or no current row.
            cmdDelete.Enabled = grd.Rows.Count > 0;
            cmdEdit.Enabled = cmdDelete.Enabled && (grd.MyCurrentRow == null ||
                !gf.GetBoolVal(grd.MyCurrentRow.Cells["Type"].Value));
        }

        void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have index -1 and are ignored, so MyCurrentRow is read only for a data
            // cell.
            if (e.ColumnIndex > -1 && e.RowIndex > -1) cmdEdit.Enabled =
                !gf.GetBoolVal(grd.MyCurrentRow.Cells["Type"].Value);
        }

        /// <summary>
        /// Returns -1 when the tree has no nodes; otherwise falls back to the first top-level node.
        /// Setting SelectedNode raises AfterSelect, which reloads the grid. The ID comes from the
        /// DataRow that GetNode stores in Tag.
        /// </summary>
        public int getTreeSelectedID()
        {
            if (tvwTree.Nodes.Count == 0) return -1;
            if (tvwTree.SelectedNode == null) tvwTree.SelectedNode = tvwTree.Nodes[0];
            return Convert.ToInt32(((DataRow)(tvwTree.SelectedNode.Tag))["ID"]);
        }

        void grd_Paint(object sender, PaintEventArgs e)
        {
            // Reapplied on every paint so the background stays white.
            grd.BackgroundColor = System.Drawing.Color.White;
        }
        private void cmdInsert_Click(object sender, EventArgs e)
        {
            NewEdit(sender);
        }


        /// <summary>
        /// Sender cmdEdit edits the current grid row; any other sender inserts with id -1. The
        /// finally block runs on the early returns too, so UnlockOwnRecord is called on every exit
        /// path.
        /// </summary>
        public void NewEdit(object sender)
        {
            dlgGlobalMasterDataType showform = new dlgGlobalMasterDataType();
            try
            {
                int id = -1;
                if (getTreeSelectedID() == -1)
                {
                    return;
                }
                if (sender == cmdEdit)
                {
                    // A record reported as locked ends the call without a dialog; otherwise it is
                    // locked before the dialog opens.
                    if (Locking.IsRecordLocked("_tGlobalMasterDataType", grd.CurrentID)) return;
                    Locking.LockRecord("_tGlobalMasterDataType", grd.CurrentID);
                    id = grd.CurrentID;
                }
                // Setup returning 0 means the dialog is ready; after OK the grid reloads and moves
                // to the saved record's recID.
                if (showform.Setup(id, getTreeSelectedID()) == 0)
                {
                    DialogResult House = showform.ShowDialog();
                    if (showform.DialogResult == DialogResult.OK)
                    {
                        GetGolbalMasterDataType(showform.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception E)
            {
                System.Windows.Forms.DialogResult House2 = gf.pMessage(GV.gv.ErrorMsg,MessageBoxButtons.OK,MessageBoxIcon.Error,"");
                FileUtils.WriteInLogIMA("NewEdit: " + E.Message);
            }
            finally
            {
                bool b = Locking.UnlockOwnRecord("_tGlobalMasterDataType", grd.CurrentID);
                showform.Dispose();
            }
        }
        /// <summary>
        /// Passing cmdEdit as sender makes NewEdit take the edit path; rows blocked by Type are not
        /// opened.
        /// </summary>
        void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1 && grd.MyCurrentRow != null &&
                !gf.GetBoolVal(grd.MyCurrentRow.Cells["Type"].Value)) cmdInsert_Click(cmdEdit, null);
        }

        private void ucMasterDataList_Delete_Click(object sender, EventArgs e)
        {
            DeleteRow();
        }

        /// <summary>
        /// After the soft delete the grid reloads with -1, so no row is located.
        /// </summary>
        public void DeleteRow()
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question,"")== DialogResult.Yes)
            {
                // Soft delete: the row is flagged as deleted, only if the current user owns it; it is
                // not removed.
                DBUtils.SetRecordAsDeleted("_tGlobalMasterDataType", "ID", "Deleted", "RecordOwner_ID", 
                    GV.gv.UserData.ID.ToString(), grd.CurrentID);
                GetGolbalMasterDataType(-1);
            }
        }

        public void HideToolbar(bool Hide)
        {
            pnlToolbar.Visible = !Hide;
        }

        /// <summary>
        /// Setup runs first because DataName, used for the title, is read after it.
        /// </summary>
        private void cmdLoadItem_Click(object sender, EventArgs e)
        {
            dlgGlobalMasterData_DataList showform = new dlgGlobalMasterData_DataList();
            showform.ucMasterDataData1.Setup(grd.CurrentID);
            showform.Text = showform.ucMasterDataData1.DataName;
            DialogResult House = showform.ShowDialog();
            showform.Dispose();
        }



        /// <summary>
        /// Parameters are kept in fields so NewEditGroup_Click can reload the tree the same way.
        /// Nodes.Find matches node Names, which hold IDs, at every depth. Insert is enabled only
        /// when getTreeSelectedID finds a group.
        /// </summary>
        public void GetGlobalMasterDataTypeGroups(int locateID, string GroupToDisplay, bool DisplayGlobalGroup)
        {
            TypesRootName = GroupToDisplay;
            EditTypesRoot = DisplayGlobalGroup;
            LoadGroups(GroupToDisplay, DisplayGlobalGroup);
            GroupsToTreeView();
            if (locateID != -1)
            {
                TreeNode[] ttnActual = null;
                ttnActual = tvwTree.Nodes.Find(locateID.ToString(), true);
                if (ttnActual.Count() > 0) tvwTree.SelectedNode = ttnActual[0];
            }
            cmdInsert.Enabled = (getTreeSelectedID() != -1);
            tvwTree.ExpandAll();
        }

        private void LoadGroups(string typesRootName, bool EditTypesRoot)
        {
            // The localized name falls back to Name when null. Only top-level rows and the row
            // named typesRootName are fetched. Apostrophes are doubled for the SQL literal, e.g.
            // a'b becomes a''b.
            string SQL = string.Format("select ID, case when Name_{0} is null  then Name else Name_{0} end as Name, ParentGroup_ID, GlobalGroup " +
                "from _tGlobalMasterDataGroup " +
                "where (ParentGroup_ID is null or ParentGroup_ID = -1 or Name = '{1}') " +
                "and IsValid = 1 " +
                "order by Name",
                GV.gv.UserData.LanguageID,
                (typesRootName ?? "").Replace("'", "''"));

            dsGroups = DBUtils.GetDataSet(SQL);


        }

        /// <summary>
        /// The tree is cleared and rebuilt only on a successful query; on failure it keeps its
        /// nodes and the message is logged.
        /// </summary>
        private void GroupsToTreeView()
        {
            if (dsGroups.BasePackage.Result == 0)
            {
                tvwTree.Nodes.Clear();
                foreach (DataRow aRow in dsGroups.dataSet.Tables[0].Rows)
                {
                    // Only rows whose parent is exactly -1 become top-level nodes; a null
                    // ParentGroup_ID gives an empty string here.
                    if (aRow["ParentGroup_ID"].ToString() == "-1")
                    {
                        TreeNode actNode = GetNode(aRow);
                        NodesRecurse(actNode);
                        tvwTree.Nodes.Add(actNode);

                    }
                }
            }
            else
            {
                FileUtils.WriteInLogIMA("GetGolbalMasterDataTypeGroups: " + dsGroups.BasePackage.LogMessage);
            }


        }

        /// <summary>
        /// Name holds the ID as text; Nodes.Find, getPath and the parent lookup in
        /// NewEditGroup_Click depend on it.
        /// </summary>
        private static TreeNode GetNode(DataRow aRow)
        {
            TreeNode aNode = new TreeNode();
            aNode.Tag = aRow;
            aNode.Text = aRow["Name"].ToString();
            aNode.Name = aRow["ID"].ToString();
            aNode.Tag = aRow;
            return aNode;
        }

        private void NodesRecurse(TreeNode aNode)
        {
            // For a node with ID 5 the filter is "ParentGroup_ID = 5"; children are added in table
            // order, which the query sorts by name.
            DataRow[] rows = dsGroups.dataSet.Tables[0].Select("ParentGroup_ID = " + ((DataRow)aNode.Tag)["ID"].ToString());
            foreach (DataRow childRow in rows)
            {
                TreeNode childNode = GetNode(childRow);
                NodesRecurse(childNode);
                aNode.Nodes.Add(childNode);
            }
        }


        /// <summary>
        /// Edit takes the selected node and its parent's ID; new subgroup uses the selected node as
        /// parent; new root group keeps parent -1. Every path ends in UnlockOwnRecord in the
        /// finally block.
        /// </summary>
        private void NewEditGroup_Click(object sender, EventArgs e)
        {
            string GlobalMasterDataGroup_RootTableName = "_tGlobalMasterDataGroup";
            dlgGlobalMasterDataGroup showform = new dlgGlobalMasterDataGroup();
            try
            {
                int actID = -1;
                int parentID = -1;
                if (sender == cmdEditGroup)
                {
                    if (tvwTree.SelectedNode == null) return;
                    if (Locking.IsRecordLocked(GlobalMasterDataGroup_RootTableName, getTreeSelectedID())) return;
                    bool b = Locking.LockRecord(GlobalMasterDataGroup_RootTableName, getTreeSelectedID());

                    if (tvwTree.SelectedNode.Parent == null) parentID = -1;
                    else parentID = Convert.ToInt32(tvwTree.SelectedNode.Parent.Name);
                    actID = getTreeSelectedID();
                }
                else
                {
                    // Any sender other than the two handled here, such as cmdNewRootGroup, keeps
                    // parentID -1.
                    if (sender == cmdNewSubGroup) parentID = getTreeSelectedID();
                }
                if (showform.Setup(actID, parentID, getPath()) == 0)
                {
                    DialogResult House = showform.ShowDialog();
                    if (showform.DialogResult == DialogResult.OK)
                    {
                        GetGlobalMasterDataTypeGroups(showform.recID, TypesRootName, EditTypesRoot);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception E)
            {
                DialogResult House2 = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("NewEditGroup: " + E.Message);
            }
            finally
            {
                bool b = Locking.UnlockOwnRecord(GlobalMasterDataGroup_RootTableName, getTreeSelectedID());
                showform.Dispose();
            }
        }

        /// <summary>
        /// Returns the selected node's ID followed by all its descendants in depth-first order,
        /// comma separated. For node 3 with children 7 (which has child 9) and 8 the result is
        /// "3,7,9,8". Returns "" when nothing is selected or a Name is not an integer.
        /// </summary>
        private string getPath()
        {
            if (tvwTree.SelectedNode == null) return "";
            TreeNode Node = tvwTree.SelectedNode;
            try
            {
                List<int> Tokens = new List<int>();
                getNodeTokensRecoursively(Tokens, Node);
                string Text = "";
                for (int i = 0; i < Tokens.Count; i++)
                {
                    if (i == 0)
                        Text += Tokens[i].ToString();
                    else
                        Text += ',' + Tokens[i].ToString();
                }
                return Text;


            }
            catch
            {
                return "" ;
            }

        }

        private void getNodeTokensRecoursively(List<int> tokens, TreeNode aNode)
        {
            tokens.Add(Convert.ToInt32(aNode.Name));
            if (aNode.Nodes.Count > 0)
            {
                foreach (TreeNode tn in aNode.Nodes)
                {
                    getNodeTokensRecoursively(tokens, tn);
                }

            }
        }

        /// <summary>
        /// Double-clicking a node opens it for editing, as the Edit group button does.
        /// </summary>
        private void tvwTree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            tvwTree.ExpandAll();
            NewEditGroup_Click(cmdEditGroup, null);
        }

        /// <summary>
        /// Every selection change reloads the type grid without locating a row.
        /// </summary>
        private void tvwTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            GetGolbalMasterDataType(-1);
            tvwTree.ExpandAll();
        }


	}
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using pComponents;
using Utils;

namespace ima.UserControls
{
    /// <summary>
    /// The tree of the tblTreeStructureGroup groups of one type, with a toolbar that adds and edits
    /// groups through dlgTreeStructureGroup. With DisplayUngroupedItems the groups hang under an
    /// "all" node (-2, no restriction) and an "ungrouped" node (-3) follows; the callers filter on
    /// those two IDs.
    /// </summary>
    public class ucTreeStructureGroup : UserControl
    {
        public delegate void SelectedGroupChangedEventHandler(int NewGroupID);
        public delegate void TreeClickEventHandler(int NewGroupID);

        public event SelectedGroupChangedEventHandler pSelectedGroupChanged;
        public event TreeClickEventHandler pTreeClicked;

        public bool DisplayUngroupedItems = false;

        private SysEnums.seTreeStructureGroupType groupType;
        private TreeView tvGroups;
        private pToolStrip tsMain;
        private ToolStripButton btnNew;
        private ToolStripButton btnNewSub;
        private ToolStripButton btnEdit;

        public ucTreeStructureGroup()
        {
            tvGroups = new TreeView();
            tsMain = new pToolStrip();
            btnNew = new ToolStripButton(pLanguageClass.lngMain.TranslateOneValue("New group"), Properties.Resources.document_add, Group_Click);
            btnNewSub = new ToolStripButton(pLanguageClass.lngMain.TranslateOneValue("New subgroup"), Properties.Resources.document_add, Group_Click);
            btnEdit = new ToolStripButton(pLanguageClass.lngMain.TranslateOneValue("Edit"), Properties.Resources.Edit_new, Group_Click);
            tsMain.Items.AddRange(new ToolStripItem[] { btnNew, btnNewSub, btnEdit });
            tvGroups.Dock = DockStyle.Fill;
            tvGroups.HideSelection = false;
            tvGroups.AfterSelect += delegate { if (pSelectedGroupChanged != null) pSelectedGroupChanged(currentID()); };
            tvGroups.NodeMouseClick += delegate (object s, TreeNodeMouseClickEventArgs e)
            {
                tvGroups.SelectedNode = e.Node;
                if (pTreeClicked != null) pTreeClicked(currentID());
            };
            Controls.Add(tvGroups);
            Controls.Add(tsMain);
        }

        public bool ShowToolbar
        {
            get { return tsMain.Visible; }
            set { tsMain.Visible = value; }
        }

        public void Setup(SysEnums.seTreeStructureGroupType type)
        {
            groupType = type;
        }

        /// <summary>The selected group's ID, or -1 when nothing is selected.</summary>
        public int currentID()
        {
            return tvGroups.SelectedNode == null ? -1 : Convert.ToInt32(tvGroups.SelectedNode.Name);
        }

        /// <summary>The selected group's name, or "" when nothing is selected.</summary>
        public string currentName()
        {
            return tvGroups.SelectedNode == null ? "" : tvGroups.SelectedNode.Text;
        }

        /// <summary>
        /// Reloads the groups and selects locateID, or the first node when it is not in the tree.
        /// A group whose parent is not among the loaded groups is a root.
        /// </summary>
        public void GetGroups(int locateID)
        {
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT ID, ParentId, Name FROM tblTreeStructureGroup WHERE RecStatus=1 AND TypeGroup=@type ORDER BY Name",
                new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@type", SysEnums.seTreeStructureGroupType_getDBvalue(groupType)) });
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("ucTreeStructureGroup.GetGroups: " + ds.BasePackage.LogMessage);
                return;
            }
            Dictionary<string, TreeNode> nodes = new Dictionary<string, TreeNode>();
            foreach (DataRow r in ds.dataSet.Tables[0].Rows)
                nodes[r["ID"].ToString()] = new TreeNode(r["Name"].ToString()) { Name = r["ID"].ToString() };

            tvGroups.BeginUpdate();
            tvGroups.Nodes.Clear();
            TreeNodeCollection roots = tvGroups.Nodes;
            if (DisplayUngroupedItems)
                roots = tvGroups.Nodes.Add("-2", pLanguageClass.lngMain.TranslateOneValue("All")).Nodes;
            foreach (DataRow r in ds.dataSet.Tables[0].Rows)
            {
                TreeNode parent;
                if (nodes.TryGetValue(r["ParentId"].ToString(), out parent))
                    parent.Nodes.Add(nodes[r["ID"].ToString()]);
                else
                    roots.Add(nodes[r["ID"].ToString()]);
            }
            if (DisplayUngroupedItems)
                tvGroups.Nodes.Add("-3", pLanguageClass.lngMain.TranslateOneValue("Ungrouped"));
            tvGroups.ExpandAll();
            tvGroups.EndUpdate();

            TreeNode[] found = tvGroups.Nodes.Find(locateID.ToString(), true);
            if (found.Length > 0)
                tvGroups.SelectedNode = found[0];
            else if (tvGroups.Nodes.Count > 0)
                tvGroups.SelectedNode = tvGroups.Nodes[0];
        }

        /// <summary>
        /// New adds a root group, New subgroup one under the selected group, Edit changes the
        /// selected group; the "all" and "ungrouped" nodes cannot be edited or be parents.
        /// </summary>
        private void Group_Click(object sender, EventArgs e)
        {
            int id = -1;
            int parentID = -1;
            if (sender != btnNew)
            {
                if (currentID() < 1)
                    return;
                if (sender == btnEdit)
                {
                    id = currentID();
                    if (tvGroups.SelectedNode.Parent != null && tvGroups.SelectedNode.Parent.Name != "-2")
                        parentID = Convert.ToInt32(tvGroups.SelectedNode.Parent.Name);
                }
                else
                    parentID = currentID();
            }
            using (dlgTreeStructureGroup dlg = new dlgTreeStructureGroup())
            {
                if (dlg.Setup(id, parentID, id == -1 ? "" : ChildIDs(tvGroups.SelectedNode), groupType) != 0)
                {
                    Functions.ShowInsertError();
                    return;
                }
                if (dlg.ShowDialog() == DialogResult.OK)
                    GetGroups(dlg.recID);
            }
        }

        /// <summary>The node's ID and those of all groups below it, e.g. "5,7,9".</summary>
        private static string ChildIDs(TreeNode node)
        {
            string ids = node.Name;
            foreach (TreeNode child in node.Nodes)
                ids += "," + ChildIDs(child);
            return ids;
        }
    }
}

/*
 * Saves and restores the expanded or collapsed state of a tree view, keyed by node Name, and
 * builds a TreeView from a self-referencing table whose parent id column points at another row's
 * id. GetTreeFromDB loads the rows into the shared dsTree field and turns rows with parent -1 into
 * root nodes. AddNodesRecursive then queries that same dataset for each node's children, so the
 * field must be filled before the recursion starts. getAllChilds rebuilds the tree, locates a node
 * by id through findNode, and joins the ids of that node and its descendants into a
 * comma-separated string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using pComponents;

using Utils;
using DatabaseUtils;


namespace TordeRia.UtilClasses
{
    /** 
     * Treeview allapot mentese/visszaallitasa, treeview funkciok.
     */
    public class TreeUtils
    {
        /// <summary>
        /// Replaced by each GetTreeFromDB call; AddNodesRecursive reads its first table.
        /// </summary>
        public Definitions.TDataSetStruct dsTree;

        /// <summary>
        /// Copies the nodes status (expanded or collapsed) in a Dictionary collection
        /// </summary>
        /// <param name="tree">treeview, from which to read</param>
        static public Dictionary<string, bool> SaveTreeState(pTreeView tree)
        {
            Dictionary<string, bool> treeState = new Dictionary<string, bool>();
            SaveTreeNodesState(treeState, tree.Nodes);
            return treeState;
        }

        static void SaveTreeNodesState(Dictionary<string, bool> list, TreeNodeCollection nodes)
        {
            foreach (TreeNode tn in nodes)
            {
                // Dictionary.Add throws ArgumentException if two nodes anywhere in the tree share
                // a Name.
                list.Add(tn.Name, tn.IsExpanded);
                if (tn.Nodes.Count > 0)
                {
                    SaveTreeNodesState(list, tn.Nodes);
                }
            }
        }

        /// <summary>
        /// Restore treeview status (expanded or collapsed).
        /// </summary>
        /// <param name="tree">treeview, TreeNodes to edit.</param>
        /// <param name="treeState">treeview expanded/coollapsed informations</param>
        static public void RestoreTreeState(pTreeView tree, Dictionary<string, bool> treeState)
        {
            RestoreTreeViewExpandedState(tree.Nodes, treeState);
        }

        static void RestoreTreeViewExpandedState(TreeNodeCollection nodes, Dictionary<string, bool> list)
        {
            foreach (TreeNode tn in nodes)
            {
                // A node whose Name is not in the saved map keeps its current state, but its
                // children are still visited below.
                if (list.ContainsKey(tn.Name))
                {
                    if (list[tn.Name])
                        tn.Expand();
                    else
                        tn.Collapse();
                }

                if (tn.Nodes.Count > 0)
                {
                    RestoreTreeViewExpandedState(tn.Nodes, list);
                }
            }
        }

        /* 
         * A filter string alapjan lehet szurni, pl: WherePart = "WHERE PARENTID=-1"
         */
        public TreeView GetTreeFromDB(string tableName, string nameField, string IdField, string parentIdField, string filter)
        {
            // With nameField "N", parentIdField "PID", IdField "ID", tableName "T" and filter
            // "WHERE X=1", this gives "select N, ISNULL(PID, -1) as PID, ID from T WHERE X=1".
            // Null parents become -1, which the root test below relies on.
            string sSql = "select {0}, ISNULL({1}, -1) as {1}, {2} from {3} {4}";
            TreeView tv;
            TreeNode tn;
            dsTree = DBUtils.GetDataSet(string.Format(sSql, nameField, parentIdField, IdField, tableName, filter));

            // A Result of 0 is treated as success; any other value logs the message and returns
            // null.
            if (dsTree.BasePackage.Result == 0)
            {
                tv = new TreeView();

                // A legfelső szintű node-ok
                foreach (DataRow dr in dsTree.dataSet.Tables[0].Rows)
                    if (dr[parentIdField].ToString() == "-1")
                    {
                        // Only rows whose parent is -1 start a root, so a row whose parent matches
                        // no loaded row never appears in the tree.
                        tn = CreateNode(dr, nameField, IdField);
                        AddNodesRecursive(tn, nameField, IdField, parentIdField); // rekur-hiv
                        tv.Nodes.Add(tn);
                    }
                return tv;
            }
            else
            {
                FileUtils.WriteInLogIMA("TreeUtils.GetTreeFromDB: " + dsTree.BasePackage.LogMessage);
                return null;
            }
        }
        /* Egy treenode es osszes gyerekenek az id-ját adja vissza. */
        private void GetOneChildID(List<int> lst, TreeNode node)
        {
            // Name holds the id text set by CreateNode, and Convert.ToInt32 throws if that text is
            // not an integer. The node is added before its children, giving preorder.
            lst.Add(Convert.ToInt32(node.Name));
            if (node.Nodes.Count > 0)
            {
                foreach (TreeNode child in node.Nodes)
                    GetOneChildID(lst, child);
            }
        }
        // Treenode létrehozása datarow alapján
        private TreeNode CreateNode(DataRow dr, string nameField, string IdField)
        {
            TreeNode tn = new TreeNode();
            tn.Tag = dr;
            tn.Text = dr[nameField].ToString();
            // The id is stored as text in Name because findNode and GetOneChildID look nodes up by
            // it. Tag keeps the row so AddNodesRecursive can read the id back.
            tn.Name = dr[IdField].ToString();
            tn.Tag = dr;
            return tn;
        }
        // rekurzió node-alatti node-ok beszurasa
        private void AddNodesRecursive(TreeNode node, string nameField, string IdField, string parentIdField)
        {
            // For a node with id 5 and parentIdField "PID", this selects the rows matching
            // "PID=5". The id is inserted unquoted.
            DataRow[] drs = dsTree.dataSet.Tables[0].Select(parentIdField + "=" + ((DataRow)node.Tag)[IdField].ToString() + "");
            foreach (DataRow dr in drs)
            {
                TreeNode chiledTn = CreateNode(dr, nameField, IdField);
                AddNodesRecursive(chiledTn, nameField, IdField, parentIdField);
                node.Nodes.Add(chiledTn);
            }
        }

        public string getAllChilds(int recID, string tableName, string nameField, string IdField, string parentIdField, string filter)
        {
            // The whole tree is reloaded from the database on every call.
            TreeView tv = GetTreeFromDB(tableName, nameField, IdField, parentIdField, filter);
            if (tv == null)
                return "";
            TreeNode tn = findNode(tv, recID);
            if (tn == null)
                return "";

            try
            {
                List<int> lst = new List<int>();
                GetOneChildID(lst, tn);
                string ret = "";
                // For node 3 with children 7 and 9, where 7 has a child 12, this yields "3, 7, 12,
                // 9".
                for (int i = 0; i < lst.Count; i++)
                {
                    if (i == 0)
                        ret += lst[i].ToString();
                    else
                        ret += ", " + lst[i].ToString();
                }
                return ret;
            }
            catch
            {
                // Any exception during collection, such as a non-numeric Name, returns the same
                // empty string as a node that was not found.
                return "";
            }
        }

        public static TreeNode findNode(TreeView tv, int id)
        {
            if (tv.Nodes.Count == 0)
                return null;

            TreeNode[] tnarr = null;
            // Find with searchAllChildren true matches keys against Name at every level; if there
            // are duplicates, the first match is returned.
            tnarr = tv.Nodes.Find(id.ToString(), true);

            if (tnarr.Count() > 0)
                return tnarr[0];
            else
                return null;
        }

    }
}

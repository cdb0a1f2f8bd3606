/*
 * Builds a WinForms tree from a table whose rows point to a parent row by id, saves and restores
 * which nodes are expanded, and lists the ids of a record and all the records beneath it.
 * GetTreeFromDB runs the query, keeps the result in dsTree, and makes roots from rows whose parent
 * id is "0". createRelations then recursively fetches each node's child rows from that same
 * result. Every node carries its row in Tag and its id text in Name. findNode, findAllChilds and
 * the expand-state map all find nodes by that Name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace ima
{
    public class TreeUtils
    {
        /// <summary>
        /// Holds the last result of GetTreeFromDB; createRelations reads child rows from its first
        /// table, so this must be filled before that runs.
        /// </summary>
        public Utils.Definitions.TDataSetStruct dsTree;

        public TreeUtils()
        {}

        /// <summary>
        /// Maps every node's Name, at every depth, to whether that node is expanded.
        /// </summary>
        public static Dictionary<string, bool> SaveTreeState(pComponents.pTreeView tree)
        {
            var treeState = new Dictionary<string, bool>();
            grabTreeState(treeState, tree.Nodes);
            return treeState;
        }

        private static void grabTreeState(Dictionary<string, bool> treeState, TreeNodeCollection Nodes)
        {
            foreach (TreeNode tn in Nodes)
            {
                // Add throws ArgumentException if two nodes anywhere in the tree share a Name.
                treeState.Add(tn.Name, tn.IsExpanded);

                if (tn.Nodes.Count > 0)
                    grabTreeState(treeState, tn.Nodes);
            }
        }

        public static void RestoreTreeState(pComponents.pTreeView tree, Dictionary<string, bool> treeState)
        {
            restoreTreeState(tree.Nodes, treeState);
        }

        private static void restoreTreeState(TreeNodeCollection Nodes, Dictionary<string, bool> treeState)
        {
            foreach (TreeNode tn in Nodes)
            {
                // A node whose Name is not in the map keeps its current state, so nodes added
                // after saving are left as they are.
                if (treeState.ContainsKey(tn.Name))
                {
                    if (treeState[tn.Name])
                        tn.Expand();
                    else
                        tn.Collapse();
                }
                // The walk goes into the children whether or not this node was in the map.
                if (tn.Nodes.Count > 0)
                {
                    restoreTreeState(tn.Nodes, treeState);
                }
            }
        }

        public TreeView GetTreeFromDB(string tableName, string nameField, string IdField, string parentIdField, string filter)
        {
            // The filter is appended straight after the table name, so a non-empty filter needs
            // its own leading space and keyword, such as " where ...", while an empty one adds
            // nothing.
            dsTree = DatabaseUtils.DBUtils.GetDataSet("select " + nameField + ", " + parentIdField + ", " + IdField + " from " + tableName + filter);

            // A Result of 0 counts as success; any other value logs the message and returns null.
            if (dsTree.BasePackage.Result == 0)
            {
                TreeView tree = new TreeView();

                foreach (DataRow dr in dsTree.dataSet.Tables[0].Rows)
                {
                    // Only rows whose parent id text is "0" become roots; a row is placed in the
                    // tree only when its chain of parents reaches such a root.
                    if (dr[parentIdField].ToString() == "0")
                    {
                        TreeNode tn = createNode(dr, nameField, IdField);
                        createRelations(tn, nameField, IdField, parentIdField);
                        tree.Nodes.Add(tn);
                    }
                }
                return tree;
            }
            else
            {
                FileUtils.WriteInLogIMA("TreeUtils -> " + dsTree.BasePackage.LogMessage);
                return null;
            }
        }

        private void findAllChilds(List<int> Ids, TreeNode Node)
        {
            // Convert.ToInt32 throws on a non-numeric id; getAllChilds catches this and returns
            // "".
            Ids.Add(Convert.ToInt32(Node.Name));
            if (Node.Nodes.Count > 0)
            {
                foreach (TreeNode tn in Node.Nodes)
                {
                    findAllChilds(Ids, tn);
                }
            }
        }

        private TreeNode createNode(DataRow dr, string nameField, string IdField)
        {
            TreeNode tn = new TreeNode();
            tn.Tag = dr;
            tn.Text = dr[nameField].ToString();
            // Name holds the id text, which is the key that findNode and findAllChilds use.
            tn.Name = dr[IdField].ToString();
            tn.Tag = dr;
            return tn;
        }

        private void createRelations(TreeNode tn, string nameField, string IdField, string parentIdField)
        {
            // The id is inserted unquoted, so for id 5 and parent field ParentId the expression is
            // "ParentId=5", which selects only the direct children.
            DataRow[] drChilds = dsTree.dataSet.Tables[0].Select(parentIdField + "=" + ((DataRow)tn.Tag)[IdField].ToString());
            foreach (var drChild in drChilds)
            {
                var parentNode = createNode(drChild, nameField, IdField);
                createRelations(parentNode, nameField, IdField, parentIdField);
                tn.Nodes.Add(parentNode);
            }
        }

        /// <summary>
        /// Returns recID followed by all its descendants' ids, or "" when the query fails, the id
        /// is missing, or the walk throws.
        /// </summary>
        public string getAllChilds(int recID, string tableName, string nameField, string IdField, string parentIdField, string filter)
        {
            string ids = "";
            var tree = GetTreeFromDB(tableName, nameField, IdField, parentIdField, filter);
            if (tree == null)
                return ids;
            TreeNode Node = findNode(tree, recID);
            if (Node == null)
                return ids;

            try
            {
                List<int> Ids = new List<int>();
                findAllChilds(Ids, Node);

                // findAllChilds adds each node before its children, so Ids [3, 7, 9] gives "3, 7,
                // 9" with recID first.
                for (int i = 0; i < Ids.Count; i++)
                {
                    if (i == 0)
                        ids += Ids[i];
                    else
                        ids += ", " + Ids[i];
                }
                return ids;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Faz a busca de um nó da TreeView
        /// </summary>
        /// <param name="tv">TreeView em que a busca será feita</param>
        /// <param name="id">Id do nó</param>
        public static TreeNode findNode(TreeView tv, int id)
        {
            // An empty tree returns null without searching.
            if (tv.Nodes.Count == 0)
                return null;

            TreeNode[] tn = null;

            // Find with true matches the key against node Name at every depth; the first match is
            // used.
            tn = tv.Nodes.Find(id.ToString(), true);
            if (tn.Count() > 0)
                return tn[0];
            else
                return null;
        }
    }
}

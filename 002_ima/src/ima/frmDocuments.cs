/*
 * Shows the document folders from the doctree table as a drag-and-drop tree and loads the files of
 * the selected folder into the uploaded-files panel. doSetup first reloads every folder row into
 * allDoctreeData. It then rebuilds the tree from that cache: it takes the root rows (parent id -1)
 * and recursively attaches each folder's children. Toolbar handlers add or edit folders through a
 * dialog, delete an empty folder, show history and refresh, and each one calls doSetup again so
 * that a chosen node is reselected. Drag events from ucDraggableTreeView check that a folder and
 * its new parent share the archived and authenticated flags before the drop, and save the new
 * parent id after it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Defs;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using DocTreeStruct = Defs.LocalDef.DocTreeStruct;

namespace ima
{
    public partial class frmDocuments : Repository.frmChildBase
    {
        /// <summary>The folder tree's table.</summary>
        private static class Global
        {
            /// <summary>
            /// Table name passed to the Locking calls and to the history dialog, so all of them
            /// refer to the same rows.
            /// </summary>
            public const string cTableDocTree = "doctree";
        }

        /// <summary>The folder tree's SQL: its folders (doctree) and the files filed in them (documents_uploaded).</summary>
        private static class Uroot
        {
            public static class ResSQLStrings
            {
                public static string doctree_get_recs()
                {
                    // Root folders carry parent id -1. Ordering by parent and then name keeps
                    // siblings together, but the tree is only re-sorted by NodeSorter when doSetup
                    // is asked to sort.
                    return "SELECT doctree_id, doctree_parentid, doctree_name, is_authenticated, is_archived, archived_years, doctree_locked FROM doctree ORDER BY doctree_parentid, doctree_name";
                }

                /// <summary>Deletes the folders of the comma-separated id list.</summary>
                public static string doctree_delete_recs(string idList)
                {
                    // idList is inserted as given; stripBtnDeleteClick builds it, for example
                    // "8,11,15" gives IN (8,11,15).
                    return "DELETE FROM doctree WHERE doctree_id IN (" + idList + ")";
                }

                /// <summary>How many folders (cnt) meet the condition on their parent (doctree_parentid).</summary>
                public static string doctree_has_folders(string parentCondition)
                {
                    // parentCondition is a predicate on doctree_parentid built by
                    // Functions.def_docs_id_list; has_any_records reads the count from column cnt
                    // of the single result row.
                    return "SELECT COUNT(*) AS cnt FROM doctree WHERE " + parentCondition;
                }

                /// <summary>How many files (cnt) meet the condition on their folder, read as doctree_parentid.</summary>
                public static string doctree_has_files(string parentCondition)
                {
                    // The inner select renames uploaded_file_tag_id to doctree_parentid so the
                    // same predicate built for folders can be applied to files.
                    return "SELECT COUNT(*) AS cnt FROM (SELECT uploaded_file_tag_id AS doctree_parentid FROM documents_uploaded) f WHERE " + parentCondition;
                }

                /// <summary>Moves a folder ({1}) under another ({0}).</summary>
                public static string doctree_update_record_parent_id()
                {
                    // A string.Format template filled in update_parent_id: {0} is the new parent's
                    // id, {1} the moved folder's id.
                    return "UPDATE doctree SET doctree_parentid = {0} WHERE doctree_id = {1}";
                }
            }
        }

        /// <summary>Sorts the folders by name.</summary>
        private class NodeSorter : System.Collections.IComparer
        {
            /// <summary>
            /// Compares the full node text, including any status suffix added in Create_tn, so
            /// "Invoices" sorts before "Invoices (" followed by its suffix. Arguments that are not
            /// TreeNodes throw on the cast.
            /// </summary>
            public int Compare(object x, object y)
            {
                return string.Compare(((TreeNode)x).Text, ((TreeNode)y).Text, StringComparison.CurrentCulture);
            }
        }

        #region Attributes

        /// <summary>
        /// Cache of every doctree row, replaced on each doSetup; Get_records_by_parentid filters it
        /// in memory instead of querying once per level.
        /// </summary>
        private TDataSetStruct allDoctreeData;
        /// <summary>
        /// Set from the selected node's IsExpanded when add or edit starts, and read in
        /// create_tree_set_folder_icons to expand the reselected node's parent; it keeps its value
        /// between calls.
        /// </summary>
        bool expanded = false;

        #endregion

        #region Init and control


        
        public frmDocuments()
        {
            InitializeComponent();
            pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip1);
            // Keeps the selected folder highlighted while focus is in the files panel.
            ucDraggableTreeView.tvDraggable.HideSelection = false;
            ucDraggableTreeView.tvDraggable.AfterSelect += new TreeViewEventHandler(tvDoc_AfterSelect);
        }

        private void tvDoc_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selection changes while a node is being dragged do not reload the files panel.
            if (ucDraggableTreeView.IsDragging) return; 
            // When nothing is selected, SelectedNode is null and the resulting exception is
            // swallowed, leaving the title and files panel as they were.
            try
            {
                DocTreeStruct doctree_rec = (DocTreeStruct)ucDraggableTreeView.tvDraggable.SelectedNode.Tag;
                this.Text = doctree_rec.doctree_name;
                // Hands the folder id and its archived, authenticated, years and locked values to
                // the files panel so it shows that folder's files.
                ucUploadedFiles1.Setup("", doctree_rec.doctree_id, false,
                    doctree_rec.is_archived, doctree_rec.is_authenticated,
                    doctree_rec.archived_years, doctree_rec.doctree_locked);  

            }
            catch { ; }
        }

        private void frmDocuments_Load(object sender, EventArgs e)
        {
            // -1 requests no particular node, and true sorts the tree once on first load.
            doSetup(-1, true);

            ucDraggableTreeView.Focus();
            ucDraggableTreeView.tvDraggable.Focus();

            // Each chained assignment gives the toolbar button and the matching files-panel
            // buttons the same page right.
            stripBtnAdd.Enabled = ucUploadedFiles1.btnScan.Enabled = ucUploadedFiles1.btnNew.Enabled = GV.gv.pageRight.canInsert;
            stripBtnEdit.Enabled = ucUploadedFiles1.btnRename.Enabled = GV.gv.pageRight.canEdit;
            stripBtnDelete.Enabled = ucUploadedFiles1.btnDelete.Enabled = GV.gv.pageRight.canDelete;

            // Loads the files panel for whatever is selected after the build; with no selection
            // the handler's catch absorbs the null.
            tvDoc_AfterSelect(null, null);
        }

        #endregion

        #region Datatable controller
        private void doSetup(int chosen_node_id, bool do_sort = false)
        {
            
            // Order matters: the cache must be reloaded before nodes are built from it, and the
            // sorter is set after the nodes exist.
            ucDraggableTreeView.tvDraggable.SuspendLayout();
            loadAllDoctreeData();
            create_tree_set_folder_icons(chosen_node_id);
            ucDraggableTreeView.tvDraggable.TreeViewNodeSorter = new NodeSorter();
            if (do_sort) ucDraggableTreeView.tvDraggable.Sort();

            ucDraggableTreeView.tvDraggable.ResumeLayout();
        }

        /// <summary>
        /// Does not check the query result; a failed load surfaces later as a Result of -1 from
        /// Get_records_by_parentid.
        /// </summary>
        private void loadAllDoctreeData()
        {   
            string sSQL = Uroot.ResSQLStrings.doctree_get_recs();
            

            allDoctreeData = new TDataSetStruct();
            allDoctreeData = DBUtils.GetDataSet(sSQL);
        }

        #endregion

        #region node-container controllers
        private void create_tree_set_folder_icons(int chosen_node_id)
        {
            // Root folders are the rows whose parent id is -1.
            TDataSetStruct dr_doctree = Get_records_by_parentid(-1);
            if (dr_doctree.BasePackage.Result == 0)
            {
                // Only cleared once the root query has succeeded, so on failure the old tree stays
                // and the error is logged.
                ucDraggableTreeView.tvDraggable.Nodes.Clear();
                foreach (DataRow row in dr_doctree.dataSet.Tables[0].Rows)
                {

                    TreeNode tn = Create_tn(row);
                    // The subtree is filled before the root is added to the control.
                    Create_new_nodes_and_add_to_parent(tn);

                    ucDraggableTreeView.tvDraggable.Nodes.Add(tn);
                }
                // Searches every level by node Name, which Create_tn sets to the folder id;
                // chosen_node_id 12 selects the node named "12".
                TreeNode[] noderes = ucDraggableTreeView.tvDraggable.Nodes.Find(chosen_node_id.ToString(), true);
                if (noderes.Length > 0)
                {
                    ucDraggableTreeView.tvDraggable.SelectedNode = noderes[0];
                    // Expands the parent again if the folder was expanded when add or edit
                    // started.
                    if (expanded) noderes[0].Parent.Expand();
                }
            }
            else ima.FileUtils.WriteInLogIMA("Error #2654543:" + dr_doctree.BasePackage.LogMessage);
        }

        /// <summary>
        /// Returns a one-table DataSet holding the cached rows whose parent id equals nParentID.
        /// Result is 0 even when no rows match, and -1 with the exception message if reading the
        /// cache fails.
        /// </summary>
        private TDataSetStruct Get_records_by_parentid(int nParentID)
        {
            TDataSetStruct FRetDataSetStruct = new TDataSetStruct();
            try
            {
                DataTable new_dt = new DataTable();
                DataColumn dc1 = new_dt.Columns.Add("doctree_id", typeof(System.Int32));
                DataColumn dc2 = new_dt.Columns.Add("doctree_parentid", typeof(System.Int32));
                DataColumn dc3 = new_dt.Columns.Add("doctree_name", typeof(System.String));
                DataColumn dc4 = new_dt.Columns.Add("is_authenticated", typeof(System.Boolean));
                DataColumn dc5 = new_dt.Columns.Add("is_archived", typeof(System.Boolean));
                DataColumn dc6 = new_dt.Columns.Add("archived_years", typeof(System.Int32));
                DataColumn dc7 = new_dt.Columns.Add("doctree_locked", typeof(System.Boolean));
                foreach (DataRow row in allDoctreeData.dataSet.Tables[0].Rows)
                {
                    // Compared as strings so the match does not depend on the column's numeric
                    // type; for example, a stored 5 matches nParentID 5.
                    if (row["doctree_parentid"].ToString() == nParentID.ToString())
                    {
                        DataRow dra = new_dt.NewRow();
                        dra["doctree_id"] = row["doctree_id"];
                        dra["doctree_parentid"] = row["doctree_parentid"];
                        dra["doctree_name"] = row["doctree_name"];
                        dra["is_authenticated"] = row["is_authenticated"];
                        dra["is_archived"] = row["is_archived"];
                        dra["archived_years"] = row["archived_years"];
                        dra["doctree_locked"] = row["doctree_locked"];
                        new_dt.Rows.Add(dra);
                    }
                }
                FRetDataSetStruct.BasePackage.Result = 0;
                FRetDataSetStruct.dataSet = new DataSet();
                FRetDataSetStruct.dataSet.Tables.Add(new_dt);
            }
            catch (Exception result2)
            {
                FRetDataSetStruct.BasePackage.Result     = -1;
                FRetDataSetStruct.BasePackage.LogMessage = result2.Message;
            }
            return FRetDataSetStruct;
        }

        /// <summary>
        /// Builds a node whose Tag holds the folder's DocTreeStruct and whose Name is its id, which
        /// the handlers and Nodes.Find rely on.
        /// </summary>
        private TreeNode Create_tn(DataRow dr_doctree)
        {
            TreeNode tn = new TreeNode();

            //temp doctree container, to be added in to the TreeNode tag
            DocTreeStruct doctree_temp_rec = new DocTreeStruct();
            doctree_temp_rec.doctree_id = Convert.ToInt32(dr_doctree["doctree_id"]);
            doctree_temp_rec.doctree_parentid = Convert.ToInt32(dr_doctree["doctree_parentid"]);
            doctree_temp_rec.doctree_name = dr_doctree["doctree_name"].ToString();
            doctree_temp_rec.is_authenticated = gf.GetBoolVal(dr_doctree["is_authenticated"]);
            doctree_temp_rec.is_archived = gf.GetBoolVal(dr_doctree["is_archived"]);
            // -1 is the fallback given to GetObjValInt when archived_years cannot be read.
            doctree_temp_rec.archived_years = FinFunc.GetObjValInt(dr_doctree["archived_years"], -1);
            doctree_temp_rec.doctree_locked = gf.GetBoolVal(dr_doctree["doctree_locked"]);

            // Only root folder names go through translation.
            if (doctree_temp_rec.doctree_parentid == -1) doctree_temp_rec.doctree_name = pLanguageClass.lngMain.TranslateOneValue(doctree_temp_rec.doctree_name);
            tn.Text = doctree_temp_rec.doctree_name;
            if (doctree_temp_rec.is_authenticated) tn.Text += " (" + gf.tr("aut");
            // For a folder archived 3 years, the text becomes the name, " (", the translated
            // "Archived", " 3 " and the translated "years ago".
            if (doctree_temp_rec.is_archived) tn.Text += " (" + gf.tr("Archived") + " " + doctree_temp_rec.archived_years + " " + gf.tr("years ago");

            tn.Name = doctree_temp_rec.doctree_id.ToString();
            tn.Tag = doctree_temp_rec;
            return tn;
        }

        /// <summary>
        /// This should be recursive.
        /// Will create the whole node-tree from the recordset provided
        /// </summary>
        /// <param name="tn_parent"></param>
        private void Create_new_nodes_and_add_to_parent(TreeNode tn_parent)
        {
            // Each call scans the whole cache for the children of this node, and recursion goes as
            // deep as the folder tree.
            DocTreeStruct doctree_temp_rec = (DocTreeStruct)tn_parent.Tag;

            TDataSetStruct dr_doctree = Get_records_by_parentid(doctree_temp_rec.doctree_id);
            if (dr_doctree.BasePackage.Result != 0)
            {
                ima.FileUtils.WriteInLogIMA("Error in Create_new_nodes_and_add_to_parent():" + dr_doctree.BasePackage.LogMessage);
                return;
            }
            foreach (DataRow row in dr_doctree.dataSet.Tables[0].Rows)
            {
                TreeNode tn = Create_tn(row);
                Create_new_nodes_and_add_to_parent(tn);

                tn_parent.Nodes.Add(tn);
            }
        }

        #endregion

        #region Manupulate the tree

        /// <summary>
        /// Da Add-knél az érdekes, hogy a kijelölt mappa lesz a szülője, az így létrehozott új mappának.
        /// Tehát csak akkor lehet új mappát létrehozni , ha van kijelölve egy mappa mint szülő
        /// Tehát ha hozzáadást kérünk, akkor csak ha van szülő.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void stripBtnNewFolderClick(object sender, EventArgs e)
        {
            // Handles both New folder and Edit, which the designer wires to this method; sender
            // tells them apart. For add, the selected folder becomes the parent and recid stays
            // -1; for edit, the selected folder is locked and edited.
            if (ucDraggableTreeView.tvDraggable.SelectedNode == null) return;

            string tableName = Global.cTableDocTree;
            int recid = -1;
            int parentrecid = -1;

            DocTreeStruct doctree_temp_rec = (DocTreeStruct)ucDraggableTreeView.tvDraggable.SelectedNode.Tag;
            // Remembered so the rebuilt tree can expand the reselected node's parent.
            expanded = ucDraggableTreeView.tvDraggable.SelectedNode.IsExpanded;

            dlgDocumentFolder formEdit = new dlgDocumentFolder();
            if (sender == stripBtnEdit)// if edit, start everything form the clicked folder
            {
                // The root cannot be edited; this and the lock check return before the try, so the
                // finally block does not run.
                if (doctree_temp_rec.doctree_parentid == -1) return; //it is root
                recid = doctree_temp_rec.doctree_id;
                parentrecid = doctree_temp_rec.doctree_parentid;
                if (Locking.IsRecordLocked(tableName, recid)) return;

                bool recIsLocked = Locking.LockRecord(tableName, recid);
            }
            else parentrecid = doctree_temp_rec.doctree_id; //it is add
            
            try
            {

                formEdit.Setup(recid, parentrecid);
                DialogResult result = formEdit.ShowDialog();

                if (formEdit.DialogResult == DialogResult.OK)
                {
                    // After an add, the dialog's new id is used so the rebuild selects the new
                    // folder.
                    if (recid == -1) recid = formEdit.recID;

                    doSetup(recid); //this will set focus to the chosen node.
                }
            }
            catch (Exception e2)
            {
                DialogResult dlgres = gf.pMessage("Internal error!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                ima.FileUtils.WriteInLogIMA("Error in #673458:" + e2.Message);
            }
            finally 
            {
                // Runs on every path through the try; for a cancelled add recid is still -1.
                bool recIsUnLocked = Locking.UnlockOwnRecord(tableName, recid);
                SyncGrid = true;
                formEdit.Dispose();
            }
        }

        private void stripBtnDeleteClick(object sender, EventArgs e)
        {
            try
            {
                //This is just a precaution, it shouldnt be able to delete root element that is why the button is disabled     
                if (ucDraggableTreeView.tvDraggable.SelectedNode == null) return;
                DocTreeStruct doctree_rec = (DocTreeStruct)ucDraggableTreeView.tvDraggable.SelectedNode.Tag;
                if (doctree_rec.doctree_parentid == -1) return;

                // Preorder list of the selected folder's id followed by every descendant's id.
                List<int> this_node_all_childs = get_all_childs(ucDraggableTreeView.tvDraggable.SelectedNode);
                if (Locking.IsRecordLocked(Global.cTableDocTree, ((DocTreeStruct)(ucDraggableTreeView.tvDraggable.SelectedNode.Tag)).doctree_id)) return;

                // Any subfolder has a parent id in the list, so per the tree shown a folder with
                // children is always refused here; deletion proceeds with the single selected id.
                if (has_any_records(this_node_all_childs))
                {
                    gf.pMessage(gf.trm("Cannot remove, it is not empty! //Clear the folder first!", "Error!"));
                    return;
                }

                dlgRedAlert myRed = new dlgRedAlert();
                myRed.lbl.Text = gf.tr("Are you sure you want to delete this folder?");
                myRed.btnOK.Visible = myRed.btnCancel.Visible = true;
                myRed.btnOK.Text = gf.tr("Delete");
                // Moves the OK button to the left edge of the dialog.
                Point pont = new System.Drawing.Point(myRed.btnOK.Location.X, myRed.btnOK.Location.Y);
                pont.X = 0; myRed.btnOK.Location = pont;
                myRed.btnCancel.Text = gf.tr("Don't delete!");

                if (myRed.ShowDialog() == DialogResult.OK)
                {
                    // The parent is recorded before the rebuild so that it becomes the selected
                    // node afterwards.
                    TreeNode prev_node = ucDraggableTreeView.tvDraggable.SelectedNode.Parent;
                    int prev_recid = -1;
                    if (prev_node != null)
                    {
                        DocTreeStruct? prev_doctree_rec = (DocTreeStruct)prev_node.Tag;
                        prev_recid = ((DocTreeStruct)prev_doctree_rec).doctree_id;
                    }

                    string sList = "";
                    for (int i = 0; i < this_node_all_childs.Count; i++)
                    {
                        if (i == 0) sList = (this_node_all_childs[i].ToString());
                        else sList += "," + this_node_all_childs[i].ToString();
                        // Stored files of each folder id are removed before the rows are deleted;
                        // the loop also builds sList, for example [8,11,15] gives "8,11,15".
                        bool err = FileUtils.DeleteFilesInFolder(this_node_all_childs[i]);
                    }

                    TBaseStruct result = DBUtils.RunOneSQL(Uroot.ResSQLStrings.doctree_delete_recs(sList), true, true);
                    // The delete is committed before the tree is rebuilt from a fresh read.
                    DBUtils.Commit();

                    doSetup(prev_recid);
                }
                myRed.Dispose();
            }
            catch { ; }
        }

        /// <summary>
        /// Returns true as soon as either count is above zero: first folders whose parent is in the
        /// list, then uploaded files tagged with one of the ids.
        /// </summary>
        private bool has_any_records(List<int> all_parent_childs)
        {
            TDataSetStruct this_tree_structure  = DBUtils.GetDataSet(Uroot.ResSQLStrings.doctree_has_folders(
                Functions.def_docs_id_list(all_parent_childs, "doctree_parentid")));
            int count = FinFunc.GetObjValInt(this_tree_structure.dataSet.Tables[0].Rows[0]["cnt"], 0);
            if (count > 0) return true;

            TDataSetStruct this_folder_content   = DBUtils.GetDataSet(Uroot.ResSQLStrings.doctree_has_files(
                Functions.def_docs_id_list(all_parent_childs, "doctree_parentid")));
            count = FinFunc.GetObjValInt(this_folder_content.dataSet.Tables[0].Rows[0]["cnt"], 0);
            if (count > 0) return true;

            return false;
        }

        /// <summary>
        /// Walks the node tree in preorder: for A(1) with children B(2) and D(4), where B has child
        /// C(3), it returns [1,2,3,4].
        /// </summary>
        private List<int> get_all_childs(TreeNode parent_node)
        {
            List<int> val = new List<int>();
            PupulateTree(val, parent_node);
            return val;
        }

        private void PupulateTree(List<int> parent_list, TreeNode dir)
        {
            DocTreeStruct doctree_rec = (DocTreeStruct)dir.Tag;
            parent_list.Add(doctree_rec.doctree_id);
            if (dir.Nodes.Count > 0)
            {
                foreach (TreeNode dir_nodes in dir.Nodes)
                {
                    PupulateTree(parent_list, dir_nodes);
                }

            }
        }

        /// <summary>
        /// This method should be very simple: just move the node and save it.
        /// </summary>
        private void update_parent_id(TreeNode tn_current, TreeNode tn_new_parent)
        {
            DocTreeStruct doctree_rec = (DocTreeStruct)tn_current.Tag;

            string tableName = Global.cTableDocTree;
            int recid = doctree_rec.doctree_id;
            if (Locking.IsRecordLocked(tableName, recid)) return;

            bool recIsLocked = Locking.LockRecord(tableName, recid);

            if (tn_new_parent == null)
            {
                return;
            }
            else
            {
                DocTreeStruct parent_doctree_rec = (DocTreeStruct)tn_new_parent.Tag;


                // Repeats the rule from update_restricted_directory: a folder may only move under
                // a parent with the same archived and authenticated flags.
                if ((parent_doctree_rec.is_archived != doctree_rec.is_archived) ||
                    (parent_doctree_rec.is_authenticated != doctree_rec.is_authenticated))
                {
                    DialogResult dlgres = gf.pMessage("Archived or authenticated status change is not possible. Please first edit this new directory!");
                    return;
                }

                int new_parent_id = parent_doctree_rec.doctree_id;
                // Moving folder 7 under folder 3 runs UPDATE doctree SET doctree_parentid = 3
                // WHERE doctree_id = 7.
                TBaseStruct result = DBUtils.RunOneSQL(string.Format(Uroot.ResSQLStrings.doctree_update_record_parent_id(),
                    new_parent_id, recid), true);
                bool recIsUnLocked = Locking.UnlockOwnRecord(tableName, recid);
            }
        }

        /// <summary>
        /// Simple refresh.
        /// </summary>
        private void stripBtnRefresh_Click(object sender, EventArgs e)
        {
            // Rebuilds from the database with nothing preselected and without forcing a sort.
            doSetup(-1);
        }

        /// <summary>
        /// Raised before a drop; setting CancelDragEvent tells the control to abandon the move when
        /// the archived or authenticated flags differ.
        /// </summary>
        private void update_restricted_directory(TreeNode tn_current, TreeNode tn_new_parent)
        {
            DocTreeStruct doctree_rec = (DocTreeStruct)tn_current.Tag;
            DocTreeStruct parent_doctree_rec = (DocTreeStruct)tn_new_parent.Tag;

            if ((parent_doctree_rec.is_archived != doctree_rec.is_archived) || 
                (parent_doctree_rec.is_authenticated != doctree_rec.is_authenticated))
            {
                DialogResult dlgres = gf.pMessage("Archived or authenticated status change is not possible. Please first edit this new directory!");
                ucDraggableTreeView.CancelDragEvent = true;
            }
        }

        /// <summary>
        /// Opens the change history of the selected folder's doctree record; nothing happens
        /// without a selection.
        /// </summary>
        private void stripBtnHistory_Click(object sender, EventArgs e)
        {
            if (ucDraggableTreeView.tvDraggable.SelectedNode != null)
            {
                DocTreeStruct doctree_rec = (DocTreeStruct)ucDraggableTreeView.tvDraggable.SelectedNode.Tag;
                if (doctree_rec.doctree_id == -1) return;

                dlgHistory formHist = new dlgHistory();
                formHist.Setup(doctree_rec.doctree_id, false, "", "documents_tree_node_history", Global.cTableDocTree);
                DialogResult dlgres = formHist.ShowDialog();  
                formHist.Dispose();
            }
        }

        #endregion

        #region forms@buttons

        /// <summary>
        /// Disposes designer-created components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}

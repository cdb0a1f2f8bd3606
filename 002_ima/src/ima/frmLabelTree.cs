/*
 * Loads a flat table of tree rows from the database and builds a TreeView from it by filtering
 * those rows by parent ID, starting with -1 for the roots. Each node keeps a LabelTreeStruct in
 * Tag and its LabTree_ID string in Name, and locking, SQL calls and reselection all go through
 * that ID. Toolbar handlers lock the record, show a dialog, run SQL, then call RefreshTree with an
 * ID to reselect; RefreshTree reloads all data and rebuilds every node. Drag-and-drop is split
 * over two events: the first stores the move-or-copy answer in dlgResult, and the second reads it
 * to copy a subtree in a transaction or to reparent the node.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Utils.Definitions;
using Utils;
using Defs;
using DatabaseUtils;
using AN = A.c7ee50b2e347bc031dc8fa224783a3098;
using LabelTreeStruct = Defs.LocalDef.LabelTreeStruct;

namespace ima
{
    public partial class frmLabelTree : Repository.frmChildBase
    {
        /// <summary>
        /// Full result of LoadData; GetTreeViewItems scans its first table, so LoadData has to run
        /// before CreateTree.
        /// </summary>
        private TDataSetStruct     lblTree;
        /// <summary>
        /// Written in AfterTreeViewItemDragged and read in BeforeTreeViewItemDragged, so for one
        /// drag the first must run before the second.
        /// </summary>
        private DialogResult       dlgResult;
        /// <summary>
        /// Set before a refresh by btnEdit_Click and DoDeleteSelection and read by CreateTree.
        /// Nothing here resets it, so it keeps its value for later refreshes until one of those
        /// setters writes it again.
        /// </summary>
        private bool               wasTreeNodeExpanded = false;

        // Construtor
        public frmLabelTree()
        {
            // Must come first, since tv and tsLabelTree are created inside InitializeComponent.
            InitializeComponent();

            // Apply language for (desginer-oriented) components
            pLanguageClass.lngMain.TranslateOneToolStrip(this.tsLabelTree);

            // Configure the tree
            this.tv.tvDraggable.HideSelection = false;
            // AfterSelect drives which toolbar buttons are enabled.
            this.tv.tvDraggable.AfterSelect += new TreeViewEventHandler(this.tvDraggable_AfterSelect);
            this.tv.tvDraggable.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.tv_NodeMouseDoubleClick);

        }

        /// <summary>
        /// Empty body, so a double-click gets only the TreeView's default behaviour.
        /// </summary>
        private void tv_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {

        }   // tv_NodeMouseDoubleClick

        /// <summary>
        /// Wired to the form's Load event. Passing -1 means a node is selected only if one has the
        /// Name "-1".
        /// </summary>
        private void RefreshClick(object sender, EventArgs e)
        {
            this.RefreshTree(-1);

            // Focuses both the user control and its inner TreeView so keyboard input reaches the
            // nodes.
            this.tv.Focus();
            this.tv.tvDraggable.Focus();
        }   // RefreshClick

        /// <summary>
        /// Rebuilds the whole tree from the database, then selects the node whose LabTree_ID equals
        /// ArgPositionTreeID. Assigning TreeViewNodeSorter makes the TreeView sort its nodes with
        /// that comparer once they have all been added.
        /// </summary>
        private void RefreshTree(int ArgPositionTreeID)
        {
            this.tv.tvDraggable.SuspendLayout();

            this.LoadData();
            this.CreateTree(ArgPositionTreeID);
            this.tv.tvDraggable.TreeViewNodeSorter = new A.TreeNodeComparer();

            this.tv.tvDraggable.ResumeLayout();
        }   // RefreshTree

        private void LoadData()
        {
            // The loaded data set replaces lblTree. Errors are not checked here; a bad result
            // surfaces as an exception inside GetTreeViewItems, which that method catches.
            string strSQL = AN.ce420cde8c95f58202e4e593abf2d1938(1257147);
            this.lblTree = DBUtils.GetDataSet(strSQL);
        }   // LoadData

        private void CreateTree(int ArgPositionTreeID)
        {
            // Roots are the rows whose parent ID is -1.
            TDataSetStruct dsRoots               = GetTreeViewItems(-1);
            DataRow        rowRoot;
            TreeNode       trnRoot;
            TreeNode[]     trnSearch;

            // Result 0 means the filter succeeded. Otherwise the message is logged and the
            // existing nodes stay as they are.
            if (dsRoots.BasePackage.Result == 0)
            {
                // Clearing happens only after a successful filter, so a failed load keeps the old
                // tree visible.
                this.tv.tvDraggable.Nodes.Clear();

                // Each root is built with its whole subtree before it is added to the TreeView.
                foreach (DataRow row in dsRoots.dataSet.Tables[0].Rows)
                {
                    rowRoot = row;

                    trnRoot = NewNode(rowRoot);
                    LoadingNode_Recursively(trnRoot);

                    this.tv.tvDraggable.Nodes.Add(trnRoot);
                }

                // Searches all levels by Name, which NewNode sets to the ID string, and takes the
                // first match. For example, RefreshTree(42) selects the node named "42".
                trnSearch = tv.tvDraggable.Nodes.Find(ArgPositionTreeID.ToString(), true);

                // When no node matches, the selection is left as the rebuild leaves it.
                if (trnSearch.Length > 0)
                {
                    this.tv.tvDraggable.SelectedNode = trnSearch[0];
                    if(wasTreeNodeExpanded)
                        trnSearch[0].Expand();
                }
            }
            else
                FileUtils.WriteInLogIMA(AN.ce420cde8c95f58202e4e593abf2d1938(1349026) + dsRoots.BasePackage.LogMessage);
        }   // CreateTree

        /// <summary>
        /// Copies the rows of lblTree whose parent-ID column equals ArgTreeParentID into a new
        /// six-column table. Every call rescans the whole table, so a tree with n nodes takes n+1
        /// scans. Any exception, for example a null data set or a missing column, yields Result -1
        /// with the exception message.
        /// </summary>
        private TDataSetStruct GetTreeViewItems(int ArgTreeParentID)
        {
            TDataSetStruct dsOut = new TDataSetStruct();
            try
            {
                DataTable dtRet = new DataTable();

                DataColumn colID          = dtRet.Columns.Add(AN.ce420cde8c95f58202e4e593abf2d1938(1257674), typeof(System.Int32));
                DataColumn colParentID    = dtRet.Columns.Add(AN.ce420cde8c95f58202e4e593abf2d1938(1257695), typeof(System.Int32));
                dtRet.Columns.Add(AN.ce420cde8c95f58202e4e593abf2d1938(1257728), typeof(System.Int32));   // LabLeafID
                DataColumn colTreeName    = dtRet.Columns.Add(AN.ce420cde8c95f58202e4e593abf2d1938(1257763), typeof(System.String));    // Tree name
                DataColumn colLeafName    = dtRet.Columns.Add(AN.ce420cde8c95f58202e4e593abf2d1938(1250938), typeof(System.String));    // Leaf Name
                DataColumn colLeafDesc    = dtRet.Columns.Add(AN.ce420cde8c95f58202e4e593abf2d1938(1257788), typeof(System.String));    // Desc

                foreach (DataRow row in this.lblTree.dataSet.Tables[0].Rows)
                {
                    // Compares as strings. With ArgTreeParentID 5, a row whose parent is 5 matches
                    // because "5" equals "5"; a DBNull parent gives "" and matches no ID.
                    if (row[AN.ce420cde8c95f58202e4e593abf2d1938(1257695)].ToString() == ArgTreeParentID.ToString())
                    {
                        DataRow newRow = dtRet.NewRow();
                        newRow[AN.ce420cde8c95f58202e4e593abf2d1938(1257674)]         = row[AN.ce420cde8c95f58202e4e593abf2d1938(1257674)];
                        newRow[AN.ce420cde8c95f58202e4e593abf2d1938(1257695)]   = row[AN.ce420cde8c95f58202e4e593abf2d1938(1257695)];
                        newRow[AN.ce420cde8c95f58202e4e593abf2d1938(1257728)]   = row[AN.ce420cde8c95f58202e4e593abf2d1938(1257728)];
                        newRow[AN.ce420cde8c95f58202e4e593abf2d1938(1257763)]     = row[AN.ce420cde8c95f58202e4e593abf2d1938(1257763)];
                        newRow[AN.ce420cde8c95f58202e4e593abf2d1938(1250938)]     = row[AN.ce420cde8c95f58202e4e593abf2d1938(1250938)];
                        newRow[AN.ce420cde8c95f58202e4e593abf2d1938(1257788)]     = row[AN.ce420cde8c95f58202e4e593abf2d1938(1257788)];
                        dtRet.Rows.Add(newRow);
                    }
                }

                // Result and dataSet are set only after the loop completes, so a caller that sees
                // Result 0 can read Tables[0].
                dsOut.BasePackage.Result = 0;
                dsOut.dataSet = new DataSet();
                dsOut.dataSet.Tables.Add(dtRet);
            }
            catch (Exception exc)
            {
                dsOut.BasePackage.Result = -1;
                dsOut.BasePackage.LogMessage = exc.Message;
            }
            return dsOut;
        }   // GetTreeViewItems

        /// <summary>
        /// Turns one row into a TreeNode. Convert.ToInt32 throws on DBNull, so the three ID columns
        /// must hold values.
        /// </summary>
        private static TreeNode NewNode(DataRow ArgDataRow)
        {
            TreeNode trnRet = new TreeNode();

            LabelTreeStruct nl = new LabelTreeStruct();

            nl.LabTree_ID            = System.Convert.ToInt32(ArgDataRow[AN.ce420cde8c95f58202e4e593abf2d1938(1257674)]);
            nl.LabTree_ParentID      = System.Convert.ToInt32(ArgDataRow[AN.ce420cde8c95f58202e4e593abf2d1938(1257695)]);
            nl.LabTree_LabLeafID     = System.Convert.ToInt32(ArgDataRow[AN.ce420cde8c95f58202e4e593abf2d1938(1257728)]);
            nl.LabTree_Name     = ArgDataRow[AN.ce420cde8c95f58202e4e593abf2d1938(1257763)].ToString();
            nl.LabLeaf_Name     = ArgDataRow[AN.ce420cde8c95f58202e4e593abf2d1938(1250938)].ToString();
            nl.LabLeaf_Desc     = ArgDataRow[AN.ce420cde8c95f58202e4e593abf2d1938(1257788)].ToString();

            // A root row (parent -1) shows its tree name; any deeper row shows its leaf name. For
            // example, a row with parent 3 shows LabLeaf_Name.
            if (nl.LabTree_ParentID == -1)
                trnRet.Text = nl.LabTree_Name;
            else
                trnRet.Text = nl.LabLeaf_Name;

            trnRet.ToolTipText = nl.LabLeaf_Desc;
            // Name holds the ID so that Nodes.Find in CreateTree can locate the node after a
            // rebuild.
            trnRet.Name = nl.LabTree_ID.ToString();
            trnRet.Tag  = nl;

            return trnRet;
        }   // NewNode

        /// <summary>
        /// Adds children depth-first: each child gets its own subtree before it is attached to
        /// ArgTreeNode. If the filter fails at one level, the failure is logged and that node stays
        /// without children while its siblings continue.
        /// </summary>
        private void LoadingNode_Recursively(TreeNode ArgTreeNode)
        {
            LabelTreeStruct recTreeNode = (LabelTreeStruct)ArgTreeNode.Tag;
            TDataSetStruct  dsLoadNodes = GetTreeViewItems(recTreeNode.LabTree_ID);

            if (dsLoadNodes.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(AN.ce420cde8c95f58202e4e593abf2d1938(4211779) + dsLoadNodes.BasePackage.LogMessage);
                return;
            }

            foreach (DataRow row in dsLoadNodes.dataSet.Tables[0].Rows)
            {
                DataRow    rowRoot = row;
                TreeNode   trnRoot = NewNode(rowRoot);
                LoadingNode_Recursively(trnRoot);
                ArgTreeNode.Nodes.Add(trnRoot);
            }
        }   // LoadingNode_Recursively

        /// <summary>
        /// Add-label, edit and delete are enabled exactly when a node is selected.
        /// </summary>
        private void tvDraggable_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ToolStripButton tsbDuplicate = this.btnAddLabel;
            ToolStripButton tsbEdit      = this.btnEdit;
            bool isNodeSelected;
            
            this.btnDelete.Enabled = isNodeSelected = (tv.tvDraggable.SelectedNode != null);
            tsbEdit.Enabled        = isNodeSelected;

            tsbDuplicate.Enabled   = isNodeSelected;
        }   // tvDraggable_AfterSelect

        /// <summary>
        /// Wired to btnAddTree. startDeleteClick also calls it with btnEdit as sender for root
        /// nodes. In add mode the struct starts with ID -1 and parent -1. In edit mode it is the
        /// selected node's struct, and the chooser is pre-filled with that node's leaf.
        /// </summary>
        private void AddTreeNodeEntryClick(object sender, EventArgs e)
        {
            string              str_LockTableName = AN.ce420cde8c95f58202e4e593abf2d1938(4210711);

            dlgLabelTree        frmLabelTreeEdit    = new dlgLabelTree();
            dlgChooseLabel      frmChooseLabel      = new dlgChooseLabel();
            LabelTreeStruct parentTreeLabelInfo = new LabelTreeStruct();
            parentTreeLabelInfo.LabTree_ID          = -1;
            parentTreeLabelInfo.LabTree_ParentID    = -1;

            if (sender == this.btnEdit)
            {
                // Requires a selected node; startDeleteClick checks for one before calling.
                parentTreeLabelInfo         = (LabelTreeStruct)(tv.tvDraggable.SelectedNode.Tag);
                frmChooseLabel.selectedLeafID   = parentTreeLabelInfo.LabTree_LabLeafID;
                frmChooseLabel.selectedLeafName = parentTreeLabelInfo.LabLeaf_Name;
            }

            if (frmChooseLabel.ShowDialog() == DialogResult.OK)
            {
                // The chosen leaf overwrites the struct's leaf ID before it is passed to
                // dlgLabelTree.Setup.
                parentTreeLabelInfo.LabTree_LabLeafID   = frmChooseLabel.selectedLeafID;
                string newLabelName                     = frmChooseLabel.selectedLeafName;

                try
                {
                    if (sender == this.btnEdit)
                    {
                        // Returning here is inside try, so the finally block still runs, attempts
                        // the unlock and disposes both dialogs.
                        if (Locking.IsRecordLocked(str_LockTableName, parentTreeLabelInfo.LabTree_ID))
                            return;
                        else
                            Locking.LockRecord(str_LockTableName, parentTreeLabelInfo.LabTree_ID);
                    }

                    // Setup returning 0 means the dialog is ready. On OK, the tree is rebuilt and
                    // the record the dialog reports in recID is selected.
                    if (frmLabelTreeEdit.Setup(parentTreeLabelInfo.LabTree_ID, parentTreeLabelInfo.LabTree_ParentID, parentTreeLabelInfo.LabTree_LabLeafID, newLabelName) == 0)
                    {
                        DialogResult dlgRet = frmLabelTreeEdit.ShowDialog();
                        if (frmLabelTreeEdit.DialogResult == DialogResult.OK)
                        {
                            RefreshTree(frmLabelTreeEdit.recID);
                        }
                    }
                    else
                        Functions.ShowInsertError();
                }
                catch (Exception exc)
                {
                    DialogResult DlgRes = gf.pMessage(AN.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    FileUtils.WriteInLogIMA(AN.ce420cde8c95f58202e4e593abf2d1938(4211844) + exc.Message);
                }
                finally
                {
                    try
                    {
                        // Unlocks by the selected node's ID. In add mode SelectedNode may be null,
                        // and the empty catch absorbs that exception.
                        Locking.UnlockOwnRecord(str_LockTableName, ((LabelTreeStruct)tv.tvDraggable.SelectedNode.Tag).LabTree_ID);
                    }
                    catch { }

                    frmLabelTreeEdit.Dispose();
                    frmChooseLabel.Dispose();
                }
            }
        }   // AddTreeNodeEntryClick

        /// <summary>
        /// Wired to btnAddLabel. startDeleteClick also calls it with btnEdit as sender for non-root
        /// nodes. In add mode recordID stays -1: the first SQL gets the selected node's ID and the
        /// chosen leaf, and ReturnPK supplies the new key. In edit mode the second SQL gets the
        /// leaf and the node's own ID.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            string              str_LockTableName = AN.ce420cde8c95f58202e4e593abf2d1938(4210711);
            dlgChooseLabel  frmChooseLabel = new dlgChooseLabel();

            if (tv.tvDraggable.SelectedNode != null)
            {
                LabelTreeStruct records_recSelectedTreeNode     = (LabelTreeStruct)(tv.tvDraggable.SelectedNode.Tag);
                int                                 recordID;

                // Saved so that CreateTree can re-expand the node after the refresh.
                this.wasTreeNodeExpanded        = this.tv.tvDraggable.SelectedNode.IsExpanded;

                recordID                        = -1;

                if (sender == this.btnEdit)
                {
                    recordID                = records_recSelectedTreeNode.LabTree_ID;
                    frmChooseLabel.selectedLeafID   = records_recSelectedTreeNode.LabTree_LabLeafID;

                    if (sender == this.btnEdit)
                    {
                        // Returning here happens before try, so the finally block does not run for
                        // this case.
                        if (Locking.IsRecordLocked(str_LockTableName, recordID))
                            return;
                        else
                            Locking.LockRecord(str_LockTableName, recordID);
                    }
                }

                try
                {
                    if (frmChooseLabel.ShowDialog() == DialogResult.OK)
                    {
                        if (recordID == -1)
                        {
                            DBUtils.RunOneSQL(string.Format(AN.ce420cde8c95f58202e4e593abf2d1938(4211907), records_recSelectedTreeNode.LabTree_ID, frmChooseLabel.selectedLeafID), true);
                            // The key read back becomes recordID, so the refresh selects the new
                            // node.
                            recordID = DBUtils.ReturnPK(AN.ce420cde8c95f58202e4e593abf2d1938(4210711), AN.ce420cde8c95f58202e4e593abf2d1938(1257674));
                        }
                        else
                        {
                            TBaseStruct sqlStruct = DBUtils.RunOneSQL(string.Format(AN.ce420cde8c95f58202e4e593abf2d1938(4212063), frmChooseLabel.selectedLeafID, recordID), true);
                        }

                        RefreshTree(recordID);
                    }
                }
                catch (Exception exc)
                {
                    gf.pMessage(AN.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    FileUtils.WriteInLogIMA(AN.ce420cde8c95f58202e4e593abf2d1938(4211699) + exc.Message);
                }
                finally
                {
                    // Unlocks by recordID, which in add mode is the new key, or -1 if the chooser
                    // was cancelled.
                    bool baa = Locking.UnlockOwnRecord(str_LockTableName, recordID);
                    this.SyncGrid = true;

                    frmChooseLabel.Dispose();
                }
            }
        }   // btnEdit_Click

        /// <summary>
        /// Wired to btnEdit's Click. Nodes without a Parent are roots and go to
        /// AddTreeNodeEntryClick; any deeper node goes to btnEdit_Click. Passing btnEdit as sender
        /// selects the edit branch in both methods.
        /// </summary>
        private void startDeleteClick(object sender, EventArgs e)
        {
            if (tv.tvDraggable.SelectedNode == null)
                return;

            if ((tv.tvDraggable.SelectedNode.Parent) == null)
            {
                AddTreeNodeEntryClick(this.btnEdit, null);
            }
            else
            {
                btnEdit_Click(this.btnEdit, null);
            }
        }   // startDeleteClick

        /// <summary>
        /// Wired to btnRefresh's Click. It reloads while keeping the current selection and its
        /// expanded state; with nothing selected it reloads with -1.
        /// </summary>
        private void DoDeleteSelection(object sender, EventArgs e)
        {
            if (tv.tvDraggable.SelectedNode == null)
            {
                RefreshTree(-1);
                return;
            }
            else
            {
                this.wasTreeNodeExpanded = tv.tvDraggable.SelectedNode.IsExpanded;
                RefreshTree(((LabelTreeStruct)(tv.tvDraggable.SelectedNode.Tag)).LabTree_ID);
            }
        }
        
        /// <summary>
        /// The designer wires this to tv.pBeforeTreeViewItemDragged, so it runs first in a drag. It
        /// stores the dlgMoveOrCopy answer for BeforeTreeViewItemDragged, and Cancel sets
        /// CancelDragEvent on the control.
        /// </summary>
        private void AfterTreeViewItemDragged(TreeNode ArgSourceNode, TreeNode ArgTargetNode)
        {
            LabelTreeStruct nl = (LabelTreeStruct)(ArgSourceNode.Tag);
            int labelID = nl.LabTree_ID;

            dlgMoveOrCopy frmObj = new dlgMoveOrCopy();
            this.dlgResult = frmObj.ShowDialog();
            if (this.dlgResult == DialogResult.Cancel)
                tv.CancelDragEvent = true;
        }   // AfterTreeViewItemDragged

        /// <summary>
        /// The designer wires this to tv.pAfterTreeViewItemDragged. Yes copies the subtree and
        /// rebuilds the tree. No moves the node under a lock: with no target, dlgLabelTree is set
        /// up with parent -1; otherwise SQL gets the target's ID and the source's ID. Any other
        /// answer does nothing.
        /// </summary>
        private void BeforeTreeViewItemDragged(TreeNode ArgSourceNode, TreeNode ArgTargetNode)
        {
            LabelTreeStruct     nl                  = (LabelTreeStruct)(ArgSourceNode.Tag);
            string              str_LockTableName   = AN.ce420cde8c95f58202e4e593abf2d1938(4210711);
            int                 recID               = nl.LabTree_ID;

            if (this.dlgResult == DialogResult.Yes)
            {
                DoCopyTreeViewItem(ArgSourceNode, ArgTargetNode);
                RefreshTree(-1);
            }

            if (this.dlgResult == DialogResult.No)
            {
                // Returns without moving when another holder has the record locked.
                if (Locking.IsRecordLocked(str_LockTableName, recID))
                    return;
                else
                    Locking.LockRecord(str_LockTableName, recID);

                if (ArgTargetNode == null)
                {
                    dlgLabelTree frmLT = new dlgLabelTree();
                    if (frmLT.Setup(nl.LabTree_ID, -1, nl.LabTree_LabLeafID, nl.LabLeaf_Name) == 0)
                    {
                        DialogResult dlgRet = frmLT.ShowDialog();
                    }
                }
                else
                {
                    int                 parentTreeNodeID       = ((LabelTreeStruct)(ArgTargetNode.Tag)).LabTree_ID;
                    TBaseStruct sqlStruct              = DBUtils.RunOneSQL(string.Format(AN.ce420cde8c95f58202e4e593abf2d1938(4212343), parentTreeNodeID, recID), true);
                }

                // Runs after either move branch. This method does not call RefreshTree itself.
                Locking.UnlockOwnRecord(str_LockTableName, recID);
            }
        }   // BeforeTreeViewItemDragged

        /// <summary>
        /// Creates the copy's top node first. With a target, it uses the same two-argument SQL as
        /// btnEdit_Click's add branch and reads the new key with ReturnPK; with no target, it uses
        /// a new root from dlgLabelTree. The source's children are then copied beneath that ID, and
        /// a cancelled dialog or failed Setup stops the copy.
        /// </summary>
        private void DoCopyTreeViewItem(TreeNode ArgSourceNode, TreeNode ArgTargetNode)
        {
            int                 parentTreeNodeID = -1;
            LabelTreeStruct     nlSourceNode = (LabelTreeStruct)(ArgSourceNode.Tag);

            if (ArgTargetNode != null)
            {
                parentTreeNodeID = ((LabelTreeStruct)(ArgTargetNode.Tag)).LabTree_ID;
                DBUtils.RunOneSQL(string.Format(AN.ce420cde8c95f58202e4e593abf2d1938(4211907), parentTreeNodeID, nlSourceNode.LabTree_LabLeafID), true);
                parentTreeNodeID = DBUtils.ReturnPK(AN.ce420cde8c95f58202e4e593abf2d1938(4210711), AN.ce420cde8c95f58202e4e593abf2d1938(1257674));
            }
            else
            {
                dlgLabelTree frmLT = new dlgLabelTree();
                if (frmLT.Setup(-1, -1, nlSourceNode.LabTree_LabLeafID, nlSourceNode.LabTree_Name) == 0)
                {
                    DialogResult dlgRet = frmLT.ShowDialog();
                    if (dlgRet == DialogResult.OK)
                        parentTreeNodeID = frmLT.recID;
                    else
                        return;
                }
                else
                    return;
            }

            // This routine allows for recursion to be traped
            try
            {
                // Only the recursive child inserts run inside this transaction. The top row
                // created above is outside it, so a rollback removes only the copied children.
                DBUtils.BeginTransaction();

                foreach (TreeNode row in ArgSourceNode.Nodes)
                {
                    // Each direct child of the source is copied with its whole subtree under the
                    // new top ID.
                    CopyTreeViewItem_Internal(row, parentTreeNodeID);
                }

                DBUtils.Commit();
            }
            catch (Exception exc)
            {
                TBaseStruct retStruct = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(AN.ce420cde8c95f58202e4e593abf2d1938(4212193) + exc.Message);
            }
        }   // DoCopyTreeViewItem

        /// <summary>
        /// Inserts one row per node and then recurses, using the new key as the parent of that
        /// node's children. For example, for source A with children B (which has D) and C: B goes
        /// under A's new ID x and returns y, D goes under y, then C goes under x.
        /// </summary>
        private void CopyTreeViewItem_Internal(TreeNode ArgSourceNode, int ArgParentTreeNodeID)
        {
            // Variables for management of data adding
            System.Data.Common.DbCommand    cmdInsert       = null;

            cmdInsert = DBUtils.CommandInsert();

            // Variable for easy manipulation of selected items of the overall tree
            LabelTreeStruct                 localNodeOfTree = (LabelTreeStruct)(ArgSourceNode.Tag);

            // Configure INSERT into table assigned to the C# logical table
            cmdInsert.CommandText = AN.ce420cde8c95f58202e4e593abf2d1938(4211014);
            // The three parameters are the node's tree name, the new parent ID and its leaf ID.
            cmdInsert.Parameters.Add(DBUtils.GetDBParamString(AN.ce420cde8c95f58202e4e593abf2d1938(4211288), localNodeOfTree.LabTree_Name));
            cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32(AN.ce420cde8c95f58202e4e593abf2d1938(4211315), ArgParentTreeNodeID));
            cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(AN.ce420cde8c95f58202e4e593abf2d1938(4211350), localNodeOfTree.LabTree_LabLeafID));
            // Joins the open transaction, so this must only be called between DoCopyTreeViewItem's
            // BeginTransaction and Commit.
            cmdInsert.Transaction = DBUtils.dbTransaction;

            // Do ADD new data
            int ret = cmdInsert.ExecuteNonQuery();

            // Get the PK
            int localTreeNodeID = DBUtils.ReturnPK(AN.ce420cde8c95f58202e4e593abf2d1938(4210711), AN.ce420cde8c95f58202e4e593abf2d1938(1257674));

            foreach (TreeNode row in ArgSourceNode.Nodes)
            {
                CopyTreeViewItem_Internal(row, localTreeNodeID);
            }
        }   // CopyTreeViewItem_Internal

        /// <summary>
        /// Wired to btnDelete's Click. After a Yes, it runs one SQL statement built from the IDs of
        /// the selected node and all its descendants, then reselects the parent. Every exception is
        /// swallowed, including the one raised when no node is selected.
        /// </summary>
        private void DoDuplicateSelection(object sender, EventArgs e)
        {
            string                          str_LockTableName   = AN.ce420cde8c95f58202e4e593abf2d1938(4210711);

            try
            {
                List<int>   TreeNodeChildrenIDs;
                TreeNode    trnParent;
                int         recordParentID;
                string      nodeIDs;

                // A locked record makes the method return silently; no lock is taken here.
                if (Locking.IsRecordLocked(str_LockTableName, ((LabelTreeStruct)(tv.tvDraggable.SelectedNode.Tag)).LabTree_ID))
                    return;
                else
                    if (gf.pMessage(AN.ce420cde8c95f58202e4e593abf2d1938(85725), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
                    {
                        trnParent           = tv.tvDraggable.SelectedNode.Parent;
                        recordParentID      = -1;

                        // A root has no Parent, so recordParentID stays -1.
                        if(trnParent != null)
                            recordParentID  = ((LabelTreeStruct)(trnParent.Tag)).LabTree_ID;

                        TreeNodeChildrenIDs = GetSelectedTreeNodeAndSubTreeNodesIDs(tv.tvDraggable.SelectedNode);

                        nodeIDs = "";

                        // IDs are joined with a separator between items. For example, [7, 12, 15]
                        // becomes "7", separator, "12", separator, "15", with none before the
                        // first.
                        for (int iterator = 0; iterator < TreeNodeChildrenIDs.Count; iterator++)
                        {
                            if (iterator == 0)
                                nodeIDs = TreeNodeChildrenIDs[iterator].ToString();
                            else
                                nodeIDs = nodeIDs + AN.ce420cde8c95f58202e4e593abf2d1938(63202) + TreeNodeChildrenIDs[iterator].ToString();
                        }

                        TBaseStruct sqlStruct = DBUtils.RunOneSQL(AN.ce420cde8c95f58202e4e593abf2d1938(4212254) + nodeIDs + AN.ce420cde8c95f58202e4e593abf2d1938(49044), true, true);

                        // Reselects the former parent, or passes -1 for a root.
                        RefreshTree(recordParentID);
                    }

            }
            catch { }
        }   // DoDuplicateSelection

        /// <summary>
        /// Returns the IDs in pre-order: the node, then each child's subtree in turn. For example,
        /// A(B(D), C) gives A, B, D, C.
        /// </summary>
        private List<int> GetSelectedTreeNodeAndSubTreeNodesIDs(TreeNode ArgRootNode)
        {
            List<int> recIDs = new List<int>();
            GetSelectedTreeNodeAndSubTreeNodesIDs_Internal(recIDs, ArgRootNode);

            return recIDs;
        }   // GetSelectedTreeNodeAndSubTreeNodesIDs

        /// <summary>
        /// Appends into the shared list, so one list collects the entire subtree.
        /// </summary>
        private void GetSelectedTreeNodeAndSubTreeNodesIDs_Internal(List<int> ArgListOfInts, TreeNode ArgRootNode)
        {
            LabelTreeStruct recLeafDesc = (LabelTreeStruct)ArgRootNode.Tag;
            ArgListOfInts.Add(recLeafDesc.LabTree_ID);

            if (ArgRootNode.Nodes.Count > 0)
            {
                foreach (TreeNode nodeRow in ArgRootNode.Nodes)
                {
                    GetSelectedTreeNodeAndSubTreeNodesIDs_Internal(ArgListOfInts, nodeRow);
                }
            }
        }   // GetSelectedTreeNodeAndSubTreeNodesIDs_Internal

        /// <summary>
        /// Each activation returns focus to the inner TreeView.
        /// </summary>
        private void frmLabelTree_Activated(object sender, EventArgs e)
        {
            tv.Focus();
            tv.tvDraggable.Focus();
        }
    }   // Class
}       // Namespace

/*
 * Lets the user move nodes within the hosted tree by drag and drop, re-creating the moved node as
 * a clone under the drop target. ItemDrag records the source node and starts the drag. DragOver
 * hit-tests the cursor and leaves the candidate target in SelectedNode, and DragDrop reads that
 * selection back to do the move. Handlers see the clone and the target through the before and
 * after events, and the before handler can veto the move through CancelDragEvent.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ima
{
    public partial class ucDraggableTreeView : UserControl
    {
        #region Defs

        public delegate void BeforeTreeViewItemDraggedEventHandler(TreeNode sourceNode, TreeNode targetNode);

        [Category("_Special")]
        [Description("Occurs before the user drags a node inside the tree")]
        public event BeforeTreeViewItemDraggedEventHandler pBeforeTreeViewItemDragged = null;

        protected void OnBeforeTreeViewItemDragged(TreeNode sourceNode, TreeNode targetNode)
        {
            if (this.pBeforeTreeViewItemDragged != null) this.pBeforeTreeViewItemDragged(sourceNode, targetNode);
        }

        public delegate void AfterTreeViewItemDraggedEventHandler(TreeNode sourceNode, TreeNode targetNode);

        [Category("_Special")]
        [Description("Occurs after the user drags a node inside the tree")]
        public event AfterTreeViewItemDraggedEventHandler pAfterTreeViewItemDragged = null;

        protected void OnAfterTreeViewItemDragged(TreeNode sourceNode, TreeNode targetNode)
        {
            if (this.pAfterTreeViewItemDragged != null) this.pAfterTreeViewItemDragged(sourceNode, targetNode);
        }

        #endregion // Defs

        #region Variables

        /// <summary>
        /// Node picked up by the latest ItemDrag; DragDrop and CheckForAncestorDrop both read it.
        /// </summary>
        private TreeNode mSourceNode = null;
        /// <summary>
        /// A pBeforeTreeViewItemDragged handler sets this to true to skip the move; DragDrop puts
        /// it back to false, so each veto covers one drop.
        /// </summary>
        public bool CancelDragEvent = false;
        /// <summary>
        /// True from any mouse press on the tree until its release, whether or not a drag follows.
        /// </summary>
        public bool IsDragging = false;

        #endregion // Variables

        #region Constructor

        public ucDraggableTreeView()
        {
            InitializeComponent();
        }

        #endregion // Constructor

        #region Events

        private void tvDraggable_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Set the drag node and initiate the DragDrop
            mSourceNode = (TreeNode)e.Item;
            // Blocks until the drop ends; the move itself happens in tvDraggable_DragDrop.
            DragDropEffects dde = DoDragDrop(e.Item, DragDropEffects.Move);
        }

        private void tvDraggable_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }


        private void tvDraggable_DragDrop(object sender, DragEventArgs e)
        {

            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
            {
                // DragOver left the node under the cursor here; null sends the clone to the root
                // level.
                TreeNode TargetNode = tvDraggable.SelectedNode;
                TreeNode NewNode = (TreeNode)mSourceNode.Clone();

                // Dropping a node on itself does nothing, and the clone is discarded.
                if (TargetNode == mSourceNode)
                    return;

                // Handlers receive the clone, not the node still in the tree.
                OnBeforeTreeViewItemDragged(NewNode, TargetNode);

                if (!CancelDragEvent)
                {
                    if (TargetNode != null)
                        TargetNode.Nodes.Add(NewNode);
                    else
                        tvDraggable.Nodes.Add(NewNode);

                    // The original is removed only after its clone is attached.
                    mSourceNode.Remove();
                    OnAfterTreeViewItemDragged(NewNode, TargetNode);
                }
                else
                {
                    CancelDragEvent = false;
                }
            }
        }

        private void tvDraggable_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
            {
                // Retrieve the client coordinates of the mouse position.
                Point targetPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));

                // Select the node at the mouse position.
                TreeNode currentNode = ((TreeView)sender).GetNodeAt(targetPoint);

                // Refusing drops onto the source's own subtree keeps a node from being attached
                // beneath itself; the None effect also keeps DragDrop from firing there.
                if (CheckForAncestorDrop(currentNode) == true)
                {
                    tvDraggable.SelectedNode = null;
                    e.Effect = DragDropEffects.None;
                }
                else
                {
                    tvDraggable.SelectedNode = ((TreeView)sender).GetNodeAt(targetPoint);
                    e.Effect = DragDropEffects.Move;
                }
            }
        }

        // returns true if a node with the target node's name is found below the dragged node
        // (an unnamed target is checked by walking its parents instead)
        private bool CheckForAncestorDrop(TreeNode targetNode)
        {
            if (targetNode == null)
                return false;
            else
            {
                if (string.IsNullOrEmpty(targetNode.Name))
                {
                    for (TreeNode parent = targetNode.Parent; parent != null; parent = parent.Parent)
                        if (parent == mSourceNode) return true;
                    return false;
                }
                // Searches every descendant by key but not the source itself, so a named target
                // equal to the source is left to the self-drop check in DragDrop. Example: source
                // "A" with child "B" refuses any node named "B".
                TreeNode[] aryNodes = mSourceNode.Nodes.Find(targetNode.Name, true);
                return aryNodes.Length > 0;
            }

        }

        private void tvDraggable_MouseDown(object sender, MouseEventArgs e)
        {
            IsDragging = true;
        }

        private void tvDraggable_MouseUp(object sender, MouseEventArgs e)
        {
            IsDragging = false;
        }

        #endregion // Events


    }
}

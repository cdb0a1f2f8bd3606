using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>ucDraggableTreeView as the documents form uses it: a node dropped on another moves under it, unless a listener cancels the move or the target is the node's own child.</summary>
    public class DraggableTreeViewControlTests
    {
        /// <summary>The drag a user starts on source (its ItemDrag keeps the node while the system's drag loop runs).</summary>
        static void Drag(ucDraggableTreeView uc, TreeNode source) =>
            typeof(ucDraggableTreeView).GetField("mSourceNode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(uc, source);

        static DragEventArgs Raise(ucDraggableTreeView uc, string on, TreeNode source, Point at)
        {
            var e = new DragEventArgs(new DataObject(source), 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.None);
            typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uc.tvDraggable, new object[] { e });
            return e;
        }

        static void Drop(ucDraggableTreeView uc, TreeNode source, TreeNode target)
        {
            Drag(uc, source);
            uc.tvDraggable.SelectedNode = target;
            Raise(uc, "OnDragDrop", source, Point.Empty);
        }

        [Fact]
        public void ADroppedNodeMovesUnderTheTargetUnlessAListenerCancels()
        {
            var uc = new ucDraggableTreeView();
            TreeNode a = uc.tvDraggable.Nodes.Add("a", "A"), b = uc.tvDraggable.Nodes.Add("b", "B");
            a.Nodes.Add("a1", "A1");
            string after = "";
            uc.pBeforeTreeViewItemDragged += (s, t) => uc.CancelDragEvent = t.Name == "b" && after != "";
            uc.pAfterTreeViewItemDragged += (s, t) => after = s.Text + ">" + t.Text;

            Drop(uc, a, b);
            Assert.Equal("A>B", after);
            Assert.Equal(1, uc.tvDraggable.Nodes.Count);
            Assert.Equal("A1", b.Nodes[0].Nodes[0].Text);

            TreeNode moved = b.Nodes[0];
            b.Nodes.Remove(moved);
            uc.tvDraggable.Nodes.Add(moved);
            Drop(uc, moved, b);
            Assert.Equal(2, uc.tvDraggable.Nodes.Count);
            Assert.False(uc.CancelDragEvent);
        }

        [Fact]
        public void ANodeCannotBeDraggedOverItsOwnChild()
        {
            var uc = new ucDraggableTreeView();
            using (var host = new Form { Controls = { uc } })
            {
                host.Show();
                TreeNode a = uc.tvDraggable.Nodes.Add("a", "A"), b = uc.tvDraggable.Nodes.Add("b", "B");
                TreeNode a1 = a.Nodes.Add("a1", "A1");
                a.Expand();
                Drag(uc, a);
                DragDropEffects Over(TreeNode n) => Raise(uc, "OnDragOver", a, uc.tvDraggable.PointToScreen(new Point(n.Bounds.X + 2, n.Bounds.Y + 2))).Effect;
                Assert.Equal(DragDropEffects.Move, Over(b));
                Assert.Same(b, uc.tvDraggable.SelectedNode);
                Assert.Equal(DragDropEffects.None, Over(a1));
                Assert.Null(uc.tvDraggable.SelectedNode);
            }
        }
    }
}

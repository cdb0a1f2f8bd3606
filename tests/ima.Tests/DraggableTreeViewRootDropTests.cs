using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>ucDraggableTreeView's other drops: a node dropped on no node moves to the root; a node dropped on itself stays.</summary>
    public class DraggableTreeViewRootDropTests
    {
        static void Drop(ucDraggableTreeView uc, TreeNode source, TreeNode target)
        {
            typeof(ucDraggableTreeView).GetField("mSourceNode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(uc, source);
            uc.tvDraggable.SelectedNode = target;
            var e = new DragEventArgs(new DataObject(source), 0, 0, 0, DragDropEffects.Move, DragDropEffects.None);
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uc.tvDraggable, new object[] { e });
        }

        [Fact]
        public void ANodeDroppedOnNoNodeMovesToTheRootAndOnItselfStays()
        {
            var uc = new ucDraggableTreeView();
            TreeNode b = uc.tvDraggable.Nodes.Add("b", "B");
            TreeNode a = b.Nodes.Add("a", "A");
            a.Nodes.Add("a1", "A1");
            Drop(uc, b, b);
            Assert.Single(uc.tvDraggable.Nodes);
            Assert.Same(a, b.Nodes[0]);

            Drop(uc, a, null);
            Assert.Equal(new[] { "B", "A" }, new[] { uc.tvDraggable.Nodes[0].Text, uc.tvDraggable.Nodes[1].Text });
            Assert.Empty(b.Nodes);
            Assert.Equal("A1", uc.tvDraggable.Nodes[1].Nodes[0].Text);
        }
    }
}

using System.Collections.Generic;
using System.Windows.Forms;
using TordeRia.UtilClasses;
using Xunit;

namespace TordeRia.Tests
{
    /// <summary>TreeUtils: a tree's expanded nodes kept and put back, and a node found by its ID.</summary>
    public class TreeUtilsTests
    {
        [Fact]
        public void TheExpandedStateIsKeptByNodeNameAndPutBack()
        {
            pComponents.pTreeView tree = new pComponents.pTreeView();
            TreeNode root = tree.Nodes.Add("1", "Hűtők");
            TreeNode child = root.Nodes.Add("2", "Kompresszorok");
            child.Nodes.Add("3", "Szelepek");
            root.Expand();
            Dictionary<string, bool> state = TreeUtils.SaveTreeState(tree);

            root.Collapse();
            child.Expand();
            TreeUtils.RestoreTreeState(tree, state);
            Assert.True(root.IsExpanded);
            Assert.False(child.IsExpanded);
            Assert.Same(child.Nodes[0], TreeUtils.findNode(tree, 3));
            Assert.Null(TreeUtils.findNode(tree, 4));
        }

        [Fact]
        public void WithoutADatabaseThereIsNoTreeAndNoChildren()
        {
            TreeUtils tu = new TreeUtils();
            Assert.Null(tu.GetTreeFromDB("ItemGroup", "ItemGr_Name", "ItemGr_ID", "ItemGr_ParentID", ""));
            Assert.Equal("", tu.getAllChilds(5, "ItemGroup", "ItemGr_Name", "ItemGr_ID", "ItemGr_ParentID", ""));
        }
    }
}

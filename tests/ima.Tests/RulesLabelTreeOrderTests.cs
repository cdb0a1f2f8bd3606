using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The order of a label tree (A.TreeNodeComparer as dlgSelectLabel and dlgLabelConnectionAdd set it): by the
    /// tree name, else the leaf name, else the leaf description.
    /// </summary>
    public class RulesLabelTreeOrderTests
    {
        static TreeNode Node(string text, object tag) => new TreeNode(text) { Tag = tag };

        static Defs.LocalDef.LabelTreeStruct Label(string tree, string leaf, string desc) =>
            new Defs.LocalDef.LabelTreeStruct { LabTree_Name = tree, LabLeaf_Name = leaf, LabLeaf_Desc = desc };

        static string[] Sorted(params TreeNode[] nodes)
        {
            var tree = new TreeView();
            tree.Nodes.AddRange(nodes);
            tree.TreeViewNodeSorter = (System.Collections.IComparer)Activator.CreateInstance(typeof(FileUtils).Assembly.GetType("A.TreeNodeComparer"), true);
            return tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void LabelsSortByTreeNameElseLeafNameElseDescription()
        {
            Assert.Equal(new[] { "a", "b", "c", "d" }, Sorted(
                Node("d", Label("", "", "Zulu")), Node("b", Label("Kunden", "Zulu", "")),
                Node("c", Label("", "Lieferanten", "Alpha")), Node("a", Label("Archiv", "", ""))));
        }
    }
}

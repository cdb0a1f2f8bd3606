using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgSelectLabel as frmCashFlow opens it: the label trees of vLabelsTree shown as roots with their tree names and
    /// leaves below their parents; OK hands back the chosen node's tree id, and is refused with nothing chosen.
    /// </summary>
    public class SelectLabelDialogTests : DialogTest
    {
        public SelectLabelDialogTests() : base("vLabelsTree")
        {
            Sql("INSERT INTO vLabelsTree VALUES (1, -1, 0, 'Kosten', '', '', 1), (2, 1, 7, '', 'Miete', 'Büro', 2), (3, 2, 8, '', 'Strom', '', 1), (4, -1, 0, 'Erlöse', '', '', 2)");
        }

        [Fact]
        public void TheTreesAreBuiltAndOkHandsBackTheChosenNode()
        {
            var dlg = new dlgSelectLabel();
            Assert.Equal(0, dlg.Setup());
            var tree = (TreeView)dlg.Controls.Find("tvDraggable", true).Single();
            Assert.Equal(new[] { "Erlöse", "Kosten" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            TreeNode rent = tree.Nodes["1"].Nodes["2"];
            Assert.Equal("Miete", rent.Text);
            Assert.Equal("Büro", rent.ToolTipText);
            Assert.Equal("Strom", rent.Nodes["3"].Text);

            dlg.Show();
            tree.SelectedNode = null;
            Assert.Equal(1, Ok(dlg));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            tree.SelectedNode = rent.Nodes["3"];
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(3, dlg.SelectedID);
        }
    }
}

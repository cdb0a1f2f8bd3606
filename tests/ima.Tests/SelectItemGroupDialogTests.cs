using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The item-group picker (dlgSelectItemGroup) as the price recalculation opens it: the groups of xItemGroup as a
    /// tree (a group under its parent), OK gives the chosen group; its delete marks the group and its subgroups
    /// deleted, and is refused while an item still belongs to them.
    /// </summary>
    public class SelectItemGroupDialogTests : DialogTest
    {
        public SelectItemGroupDialogTests() : base("xItemGroup", "item", "itemgrouplog", "lockingtoken")
        {
            Sql("INSERT INTO xItemGroup (ID, ParentID, Descriptio, Deleted) VALUES (1, NULL, 'Tools', 0), (2, 1, 'Drills', 0), (3, NULL, 'Paint', 0)");
        }

        static dlgSelectItemGroup Open(string group)
        {
            var dlg = new dlgSelectItemGroup();
            dlg.Setup(false);
            dlg.Show();
            var tree = dlg.Controls.Find("treeView1", true).OfType<TreeView>().Single();
            tree.ExpandAll();
            tree.SelectedNode = tree.Nodes.Find(group, true).Single();
            return dlg;
        }

        static int Delete(dlgSelectItemGroup dlg)
        {
            var delete = dlg.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Single().Items["TSB_Delete"];
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { delete.PerformClick(); return 0; });
            return shown;
        }

        [Fact]
        public void TheChosenSubgroupIsGiven()
        {
            var dlg = Open("2");
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(2, dlg.getTreeSelectedID());
            Assert.Equal("Drills", dlg.getTreeSelectedName());
        }

        [Fact]
        public void AGroupIsDeletedWithItsSubgroupsOnlyWhenNoItemBelongsToThem()
        {
            Sql("INSERT INTO item (name, itemgroupid) VALUES ('Bit', 2)");
            var dlg = Open("1");
            Assert.Equal(1, Delete(dlg));
            Assert.Equal(new[] { "1|0", "2|0", "3|0" }, Table("SELECT ID, Deleted + 0 FROM xItemGroup ORDER BY ID"));

            Sql("UPDATE item SET DELETED = 1");
            dlg = Open("1");
            Delete(dlg);
            Assert.Equal(new[] { "1|1", "2|1", "3|0" }, Table("SELECT ID, Deleted + 0 FROM xItemGroup ORDER BY ID"));
        }
    }
}

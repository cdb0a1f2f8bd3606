using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The label tree's node dialog as frmLabelTree opens it: a node added under its leaf with the default name, renamed in place; empty and duplicate names refused.</summary>
    public class LabelTreeDialogTests : DialogTest
    {
        public LabelTreeDialogTests() : base("lab_tree")
        {
        }

        [Fact]
        public void ANodeIsSavedUnderItsLeafWithTheDefaultNameAndRenamedInPlace()
        {
            var dlg = new dlgLabelTree();
            Assert.Equal(0, dlg.Setup(-1, -1, 7, "Kunden"));
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);

            dlg = new dlgLabelTree();
            Assert.Equal(0, dlg.Setup(1, -1, 7, "Kunden"));
            Assert.Equal(0, Ok(dlg, "pTxName", "Stammkunden"));
            Assert.Equal(new[] { "1|Stammkunden|-1|7|True" }, Table("SELECT ID, Name, ParentID, LeafID, IsActive FROM lab_tree"));
        }

        [Fact]
        public void AnEditedNodeKeepsItsOwnNameRatherThanTheDefault()
        {
            Sql("INSERT INTO lab_tree (Name, ParentID, LeafID, IsActive) VALUES ('Stammkunden', -1, 7, 1)");
            var dlg = new dlgLabelTree();
            Assert.Equal(0, dlg.Setup(1, -1, 7, "Kunden"));
            Assert.Equal("Stammkunden", Text(dlg, "pTxName"));
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(new[] { "Stammkunden" }, Table("SELECT Name FROM lab_tree"));
        }

        [Fact]
        public void ANodeWithoutNameOrWithAnothersNameIsRefused()
        {
            Sql("INSERT INTO lab_tree (Name) VALUES ('Kunden')");
            var dlg = new dlgLabelTree();
            dlg.Setup(-1, -1, 7, "");
            Assert.Equal(1, Ok(dlg, "pTxName", ""));
            Assert.Equal(1, Ok(dlg, "pTxName", "kunden"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Single(Rows("SELECT * FROM lab_tree"));
        }
    }
}

using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgChooseLabel as frmLabelTree's edit opens it: the undeleted leaves listed, the entry's own leaf preset and handed back with its name on OK.</summary>
    public class WrittenChooseLabelDialogTests : DialogTest
    {
        public WrittenChooseLabelDialogTests() : base("SkLeafDefinitions")
        {
        }

        [Fact]
        public void ThePresetLeafIsLocatedAndHandedBackWithItsName()
        {
            Sql("INSERT INTO SkLeafDefinitions (name, description, DELETED) VALUES ('Miete', 'Büro', 0), ('Alt', '', 1), ('Strom', '', 0)");
            var dlg = new dlgChooseLabel { selectedLeafID = 3 };
            dlg.Show();
            Assert.Equal(2, ((DataGridView)dlg.Controls.Find("grid", true)[0]).Rows.Count);
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(3, dlg.selectedLeafID);
            Assert.Equal("Strom", dlg.selectedLeafName);
        }
    }
}

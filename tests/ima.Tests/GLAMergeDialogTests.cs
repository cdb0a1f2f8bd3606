using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A fixed-asset account merge (dlgGLAMergeEdit): a new one is stored at once for its lines to point to, a merge
    /// left without lines is removed on closing, its lines are deleted from its grid.
    /// </summary>
    public class GLAMergeDialogTests : DialogTest
    {
        public GLAMergeDialogTests() : base("GLAccounts", "CompanyClassification", "fixedglamerge", "fixedglamergedetail")
        {
        }

        [Fact]
        public void ANewMergeIsStoredForTheUserAndRemovedWhenLeftWithoutLines()
        {
            var dlg = new dlgGLAMergeEdit();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(new[] { "1|5" }, Table("SELECT ID, UserID FROM fixedglamerge"));
            dlg.Show();
            dlg.Close();
            Assert.Empty(Rows("SELECT * FROM fixedglamerge"));
        }

        [Fact]
        public void ALineIsDeletedFromTheGridAndTheMergeWithLinesIsKept()
        {
            Sql("INSERT INTO fixedglamerge (UserID) VALUES (5)");
            Sql("INSERT INTO fixedglamergedetail (GLAMergeID, F14) VALUES (1, 'a'), (1, 'b'), (2, 'c')");
            var dlg = new dlgGLAMergeEdit();
            Assert.Equal(0, dlg.Setup(1));
            dlg.Show();
            var grid = (DataGridView)dlg.Controls.Find("grid", true).Single();
            Assert.Equal(2, grid.Rows.Count);
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["F14"].Value == "b").Cells["F14"];
            var delete = (ToolStripButton)typeof(dlgGLAMergeEdit).GetField("btnDelete", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dlg);
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { delete.PerformClick(); return 0; });
            Assert.Equal(2, shown);
            Assert.Equal(new[] { "a", "c" }, Table("SELECT F14 FROM fixedglamergedetail ORDER BY F14"));
            Assert.Single(grid.Rows);
            dlg.Close();
            Assert.Single(Rows("SELECT * FROM fixedglamerge"));
        }

        [Fact]
        public void TheChosenAccountsAreSavedOnOkAndShownOnReopening()
        {
            Sql("INSERT INTO GLAccounts (Code, FullName, IfFixedAssetsAccount) VALUES ('21', 'Machines', 1), ('22', 'Vehicles', 1), ('23', 'Locked', 1)");
            Sql("UPDATE GLAccounts SET Locked = 1 WHERE Code = '23'");
            Sql("INSERT INTO CompanyClassification (Code, Name) VALUES ('2', 'Machinery'), ('3', 'Transport')");
            Sql("INSERT INTO fixedglamerge (UserID) VALUES (5)");
            Sql("INSERT INTO fixedglamergedetail (GLAMergeID, F14) VALUES (1, 'a')");
            var dlg = new dlgGLAMergeEdit();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal(3, ((ComboBox)dlg.Controls.Find("cmbGLAccount4", true).Single()).Items.Count);
            Assert.Equal(0, Ok(dlg, "cmbGLAccount4", 2, "cmbGLAccount4SC", 1, "cmbClassificationAccount", 1, "cmbClassificationAccountSC", 2));
            Assert.Equal(new[] { "2|1|1|2" }, Table("SELECT GLAccountFixedAssetID, GLAccountFixedAssetSCID, GLAccountFixedAssetClassificationID, GLAccountFixedAssetSCClassificationID FROM fixedglamerge"));

            dlg = new dlgGLAMergeEdit();
            Assert.Equal(0, dlg.Setup(1));
            dlg.Show();
            Assert.Equal(new[] { "Vehicles", "Machines", "Machinery", "Transport" },
                new[] { "cmbGLAccount4", "cmbGLAccount4SC", "cmbClassificationAccount", "cmbClassificationAccountSC" }.Select(c => Text(dlg, c)).ToArray());
        }
    }
}

using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The accounts without a balance type (dlgGlaWithNoBalResRow): listed from qryGlaAccountWithNoBal_BRS_1Rows; a
    /// one-digit main class is not opened for merging.
    /// </summary>
    public class GlaWithNoBalResRowDialogTests : DialogTest
    {
        public GlaWithNoBalResRowDialogTests() : base("T_GLA", "T_BalTipusok")
        {
            View("qryGlaAccountWithNoBal_BRS_1Rows");
            Sql("INSERT INTO T_GLA (Field, Name) VALUES ('3', 'Vermögen'), ('387', 'Bank'), ('389', 'Kasse')");
            Sql("INSERT INTO T_BalTipusok (T_GLA_ID, Csoport) VALUES (3, 1)");
        }

        [Fact]
        public void TheAccountsWithoutABalanceTypeAreListedAndAMainClassIsNotMerged()
        {
            var dlg = new dlgGlaWithNoBalResRow();
            dlg.Setup();
            dlg.Show();
            var grid = dlg.Controls.Find("grid", true).OfType<DataGridView>().Single();
            Assert.Equal(new[] { "3", "387" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ACCOUNT"].Value.ToString()).OrderBy(s => s).ToArray());

            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ACCOUNT"].Value.ToString() == "3").Cells["ACCOUNT"];
            var merge = ((ToolStrip)dlg.Controls.Find("toolbar", true).Single()).Items["toolbarNewItem"];
            Dialogs.Answer(DialogResult.OK, out int shown, () => { merge.PerformClick(); return 0; });
            Assert.Equal(1, shown);
        }
    }
}

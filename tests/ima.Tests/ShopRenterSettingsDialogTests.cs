using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The web-shop connection list as frmShopRenterImport opens it: its connections listed, the current one deleted on Yes.</summary>
    public class ShopRenterSettingsDialogTests : DialogTest
    {
        public ShopRenterSettingsDialogTests() : base("SHOPRENTER_SETTINGS_GROUP", "lockingtoken")
        {
        }

        [Fact]
        public void TheConnectionsAreListedAndTheCurrentOneIsDeleted()
        {
            Sql("INSERT INTO SHOPRENTER_SETTINGS_GROUP (C_NAME) VALUES ('Shop A'), ('Shop B')");
            var dlg = new dlgShopRenterSettings();
            Assert.Equal(0, dlg.setup());
            dlg.Show();
            var grd = dlg.Controls.Find("grd", true).OfType<DataGridView>().Single();
            Assert.Equal(2, grd.Rows.Count);

            grd.CurrentCell = grd.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            var delete = (ToolStripButton)typeof(dlgShopRenterSettings).GetField("btnDelete", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { delete.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "1|Shop A" }, Table("SELECT ID, C_NAME FROM SHOPRENTER_SETTINGS_GROUP"));
            Assert.Equal(1, grd.Rows.Count);
        }
    }
}

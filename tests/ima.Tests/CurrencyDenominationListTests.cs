using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgCurrencyDenom's list jobs: a denomination deleted from the grid after a yes, not while another user holds it; edit locking the denomination while its editor is open; edit and delete offered only with rows.</summary>
    public class CurrencyDenominationListTests : DialogTest
    {
        public CurrencyDenominationListTests() : base("currency_denom", "lockingtoken")
        {
            GV.gv.pageRight = new Defs.LocalDef.TPageRight { canInsert = true, canEdit = true, canDelete = true };
        }

        static ToolStripItem Button(Form dlg, string name) => ((ToolStrip)dlg.Controls.Find("pToolStrip1", true).Single()).Items[name];

        [Fact]
        public void ADenominationIsDeletedFromTheGrid()
        {
            Sql("INSERT INTO currency_denom (currency_id, name, value) VALUES (7, 'Fünfer', 5), (7, 'Zehner', 10)");
            var dlg = new dlgCurrencyDenom();
            dlg.Setup(7);
            dlg.Show();
            var grid = (DataGridView)dlg.Controls.Find("pDBGridViewSpecial_Ima21", true).Single();
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["name"].Value == "Zehner").Cells["name"];
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { Button(dlg, "btnDelete").PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "Fünfer" }, Table("SELECT name FROM currency_denom"));
            Assert.Equal(1, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        }

        [Fact]
        public void EditOpensTheEditorOnTheCurrentDenominationAndReleasesItsLock()
        {
            Sql("INSERT INTO currency_denom (currency_id, name, value) VALUES (7, 'Fünfer', 5)");
            var dlg = new dlgCurrencyDenom();
            dlg.Setup(7);
            dlg.Show();
            string locks = null;
            Dialogs.Answer(DialogResult.Cancel, out int shown, () =>
            {
                var timer = new Timer { Interval = 50, Enabled = true };
                timer.Tick += delegate { timer.Stop(); locks = string.Join(",", Table("SELECT LT_TABLE, LT_RECID FROM lockingtoken")); };
                Button(dlg, "btnEdit").PerformClick();
                return 0;
            });
            Assert.Equal(1, shown);
            Assert.Equal("currency_denom|1", locks);
            Assert.Empty(Rows("SELECT * FROM lockingtoken"));
        }

        [Fact]
        public void ADenominationLockedByAnotherUserIsNotDeleted()
        {
            Sql("INSERT INTO currency_denom (currency_id, name, value) VALUES (7, 'Fünfer', 5)");
            Sql("INSERT INTO lockingtoken VALUES ('currency_denom', 1, NOW(), 'eva')");
            var dlg = new dlgCurrencyDenom();
            dlg.Setup(7);
            dlg.Show();
            Dialogs.Answer(DialogResult.Cancel, out int shown, () => { Button(dlg, "btnDelete").PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "Fünfer" }, Table("SELECT name FROM currency_denom"));
        }

        [Fact]
        public void ACurrencyWithoutDenominationsOffersOnlyAdd()
        {
            Sql("INSERT INTO currency_denom (currency_id, name, value) VALUES (8, 'Fünfer', 5)");
            var dlg = new dlgCurrencyDenom();
            dlg.Setup(7);
            Assert.True(Button(dlg, "btnAdd").Enabled);
            Assert.False(Button(dlg, "btnEdit").Enabled);
            Assert.False(Button(dlg, "btnDelete").Enabled);
        }
    }
}

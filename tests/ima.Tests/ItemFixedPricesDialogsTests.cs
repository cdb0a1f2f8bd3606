using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The fixed prices of an item as the item opens them (dlgItemFixedPrices, Setup with the item: its prices for every
    /// partner with VAT and final price) and of an item for one partner (dlgItemPartnerFixedPrices, Setup with the item and
    /// the partner: only that partner's prices; Delete removes the current one after the question).
    /// </summary>
    public class ItemFixedPricesDialogsTests : DialogTest
    {
        public ItemFixedPricesDialogsTests() : base("item_nosynchro", "vatkeys")
        {
            Sql(System.Text.RegularExpressions.Regex.Match(ImaSql, "ALTER TABLE item_nosynchro [^;]*").Value); // ValDateField, WhType
            View("xvi_item_fixed_prices");
            View("vItemPartnerFixedPrices");
            View("ITM_PartnerFixedPrices");
            GV.gv.pageRight = new Defs.LocalDef.TPageRight { canInsert = true, canEdit = true, canDelete = true };
            Sql("INSERT INTO vatkeys (id, vatpros) VALUES (2, 27)");
            Sql("INSERT INTO item_nosynchro (ID, ItemID, PartnerID, Price, VatRateID) VALUES (1, 4, 9, 100, 2), (2, 4, -1, 80, 2), (3, 5, 9, 50, 2)");
        }

        static string[] Rows(Form dlg, string grid, params string[] columns) =>
            ((DataGridView)dlg.Controls.Find(grid, true).Single()).Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", columns.Select(c => r.Cells[c].Value))).OrderBy(s => s).ToArray();

        [Fact]
        public void TheItemsFixedPricesAreListedWithVatAndFinalPrice()
        {
            var dlg = new ima.StockForms.dlgItemFixedPrices();
            Assert.Equal(0, dlg.Setup(4));
            Assert.Equal(new[] { "-1|80.0000|27.00|101.6000", "9|100.0000|27.00|127.0000" },
                Rows(dlg, "dgv", "PartnerID", "ResultingPrice", "ResultingVAT", "FinalPrice"));
        }

        [Fact]
        public void APartnersFixedPriceIsListedAndDeleted()
        {
            var dlg = new ima.StockForms.dlgItemPartnerFixedPrices();
            Assert.Equal(0, dlg.Setup(4, 9));
            Assert.Equal(new[] { "1|100.0000" }, Rows(dlg, "dbGrid1", "vItemPartnerFixedPrices", "Price"));

            var delete = dlg.Controls.Find("ToolStrip1", true).OfType<ToolStrip>().Single().Items["btnDel"];
            Dialogs.Answer(DialogResult.Yes, out int asked, () => { delete.PerformClick(); return 0; });
            Assert.Equal(1, asked);
            Assert.Equal(new[] { "2", "3" }, Table("SELECT ID FROM item_nosynchro ORDER BY ID"));
            Assert.Empty(Rows(dlg, "dbGrid1", "Price"));
        }
    }
}

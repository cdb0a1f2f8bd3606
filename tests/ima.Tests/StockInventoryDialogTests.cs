using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The stock-taking counters (stocknumbers): a counter added with its user hands back its new id, is reopened by it and edited in place; no code refused.</summary>
    public class StockInventoryDialogTests : DialogTest
    {
        public StockInventoryDialogTests() : base("stocknumbers")
        {
        }

        [Fact]
        public void ACounterIsSavedWithItsUserAndEditedInPlace()
        {
            var dlg = new dlgStockInventory();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "tbCode", "INV1", "tbCaption", "Lager Nord"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgStockInventory();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("INV1", Text(dlg, "tbCode"));
            Assert.Equal(0, Ok(dlg, "tbCaption", "Lager Süd"));
            Assert.Equal(new[] { "1|5|INV1|Lager Süd" }, Table("SELECT * FROM stocknumbers"));
        }

        [Fact]
        public void ACounterWithoutCodeIsRefused()
        {
            var dlg = new dlgStockInventory();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "tbCode", " "));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
        }
    }
}

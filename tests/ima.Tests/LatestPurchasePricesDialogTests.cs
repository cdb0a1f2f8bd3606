using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An item's latest purchase prices (dlgLatestPurchasePrices, opened from a delivery line): per supplier the latest
    /// purchase date, the mean price and the quantities of the purchases since the chosen date, six months back at first.
    /// </summary>
    public class LatestPurchasePricesDialogTests : DialogTest
    {
        public LatestPurchasePricesDialogTests() : base("lstPurchasesItems", "lstCompanies")
        {
        }

        [Fact]
        public void ThePurchasesOfTheLastSixMonthsAreSummedPerSupplier()
        {
            Sql("INSERT INTO lstCompanies (Name) VALUES ('Alpha'), ('Beta')");
            Sql(@"INSERT INTO lstPurchasesItems (ItemID, CompanyId, DocDate, ItemPrice, ItemQuantity, ItemFreeQty) VALUES
                (7, 1, CURDATE() - INTERVAL 1 MONTH, 2, 10, 1), (7, 1, CURDATE() - INTERVAL 2 MONTH, 5, 1, 0),
                (7, 2, CURDATE() - INTERVAL 3 MONTH, 4, 3, 0), (7, 2, CURDATE() - INTERVAL 7 MONTH, 9, 5, 0), (8, 2, CURDATE(), 1, 1, 0)");
            var dlg = new dlgLatestPurchasePrices();
            dlg.Setup(7);
            dlg.Show();
            var grid = (DataGridView)dlg.Controls.Find("_pDataGrid1", true).Single();
            Assert.Equal(new[] { "Alpha|3.500000|11.00|1.00", "Beta|4.000000|3.00|0.00" },
                grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", new[] { "CompanyName", "avgprice", "itmQty", "freqty" }.Select(c => r.Cells[c].Value))).OrderBy(r => r).ToArray());
            Assert.Equal(Functions.MakeDouble((double)(decimal)grid.Rows[0].Cells["avgprice"].Value), Text(dlg, "tb"));
        }
    }
}

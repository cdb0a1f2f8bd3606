using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgLatestPurchasePrices' date: an earlier date and a refresh take the older purchases into each supplier's row; OK
    /// hands the chosen row's mean price back to the delivery line.
    /// </summary>
    public class LatestPurchasePricesDateTests : DialogTest
    {
        public LatestPurchasePricesDateTests() : base("lstPurchasesItems", "lstCompanies")
        {
        }

        [Fact]
        public void AnEarlierDateTakesTheOlderPurchasesIn()
        {
            Sql("INSERT INTO lstCompanies (Name) VALUES ('Beta')");
            Sql("INSERT INTO lstPurchasesItems (ItemID, CompanyId, DocDate, ItemPrice, ItemQuantity, ItemFreeQty) VALUES (7, 1, CURDATE() - INTERVAL 3 MONTH, 4, 3, 0), (7, 1, CURDATE() - INTERVAL 7 MONTH, 9, 5, 1)");
            var dlg = new dlgLatestPurchasePrices();
            dlg.Setup(7);
            dlg.Show();
            var grid = (DataGridView)dlg.Controls.Find("_pDataGrid1", true).Single();
            string Row() => string.Join("|", new[] { "avgprice", "itmQty", "freqty" }.Select(c => grid.Rows[0].Cells[c].Value));
            Assert.Equal("4.000000|3.00|0.00", Row());

            Picker(dlg, "_ptDate").Value = Utils.gf.DateToInt(System.DateTime.Today.AddMonths(-8));
            ((Button)dlg.Controls.Find("_pButton1", true).Single()).PerformClick();
            Assert.Equal("6.500000|8.00|1.00", Row());
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(Functions.MakeDouble(6.5), Text(dlg, "tb"));
        }
    }
}

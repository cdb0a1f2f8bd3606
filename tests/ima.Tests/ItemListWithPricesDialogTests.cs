using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// All prices calculated (dlgItemListWithPrices, from the stock list price settings): the items that have a buying
    /// price are listed with the list price that the profit setting gives, and OK stores it as their price.
    /// </summary>
    public class ItemListWithPricesDialogTests : DialogTest
    {
        public ItemListWithPricesDialogTests() : base("items")
        {
            Sql("INSERT INTO items (Code, Name, BuyPrice, Price) VALUES ('A', 'Apfelsaft', 10, 11), ('B', 'Birnensaft', 3.33, NULL), ('C', 'Dienst', NULL, 50), ('D', 'Alt', 7, 7)");
            Sql("UPDATE items SET DELETED = 1 WHERE Code = 'D'");
        }

        [Fact]
        public void TheItemsGetTheListPriceOfTheirBuyingPrice()
        {
            decimal profit = SettingsFromDB.Sett_ProfitPercent;
            try
            {
                SettingsFromDB.Sett_ProfitPercent = 15;
                var dlg = new dlgItemListWithPrices();
                Assert.Equal(0, Ok(dlg));
                Assert.Equal(new[] { "A|11.5000", "B|3.8300", "C|50.0000", "D|7.0000" }, Table("SELECT Code, Price FROM items ORDER BY Code"));
            }
            finally
            {
                SettingsFromDB.Sett_ProfitPercent = profit;
            }
        }

        [Fact]
        public void TheListPriceIsTheBuyingPriceWithTheProfitRoundedToCents()
        {
            Assert.Equal(11.50m, dlgItemListWithPrices.ListPrice(10m, 15m));
            Assert.Equal(3.83m, dlgItemListWithPrices.ListPrice(3.33m, 15m));
            Assert.Equal(0.01m, dlgItemListWithPrices.ListPrice(0.005m, 0m));
            Assert.Equal(9m, dlgItemListWithPrices.ListPrice(10m, -10m));
        }
    }
}

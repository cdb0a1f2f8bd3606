using System;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// StockPrice.BuildSalesPrice: the price a sales line gets for an item and a buyer, read from the item's list price in
    /// the document's currency and the buyer's own price rows.
    /// </summary>
    public class RulesSalesPriceTests : DialogTest
    {
        public RulesSalesPriceTests() : base("product_prc", "item_prc")
        {
            Sql("INSERT INTO item_prc VALUES (1, 1, 20240101, 200, 0), (1, 2, 20240101, 50, 0)");
            Sql("INSERT INTO product_prc VALUES (1, 7, 1, 11, 150, 'True', NULL), (1, 8, 1, 11, 120, '', NULL), (1, 8, 2, 11, 30, '', NULL)");
        }

        static (decimal, decimal) Price(int item, int partner, int currency)
        {
            GV.gv.Oracle_connected = true;
            try
            {
                StockPrice.SalesPriceStruct p = StockPrice.BuildSalesPrice(item, partner, 20240315, 25, currency);
                return (Math.Round(p.net, 2), Math.Round(p.gross, 2));
            }
            finally
            {
                GV.gv.Oracle_connected = false;
            }
        }

        [Fact]
        public void TheBuyersFixedPriceInTheCurrencyElseTheListPriceInTheCurrencyAndNoItemNoPrice()
        {
            Assert.Equal((120m, 150m), Price(1, 7, 1)); // a gross fixed price
            Assert.Equal((120m, 150m), Price(1, 8, 1));
            Assert.Equal((30m, 37.5m), Price(1, 8, 2));
            Assert.Equal((200m, 250m), Price(1, 9, 1));
            Assert.Equal((50m, 62.5m), Price(1, 9, 2));
            Assert.Equal((0m, 0m), Price(-1, 7, 1));
            Assert.Equal((0m, 0m), Price(2, 7, 1));
        }

        [Fact]
        public void TheItemsNewestListPriceIsUsed()
        {
            Sql("INSERT INTO item_prc VALUES (3, 1, 20230101, 80, 0), (3, 1, 20240201, 100, 0)");
            Assert.Equal((100m, 125m), Price(3, 9, 1));
        }
    }
}

using TordeRia.UtilClasses;
using Xunit;

namespace TordeRia.Tests
{
    /// <summary>StockPrice: a buyer's sale price from the fixed prices, the list price and the discount percentages.</summary>
    public class StockPriceTests
    {
        public StockPriceTests()
        {
            GlobalSwitches.gswUseStockListPrice = true;
            SettingsFromDB.Sett_DiscountApplyType = 0;
            SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice = false;
        }

        // A list price of 1000 at 27 % VAT; -1 is "not set" for every fixed price and percentage.
        static StockPrice.SalesPriceStruct Price(decimal itemFixed = -1, decimal itemPartnerFixed = -1, bool gross = false,
            decimal pItemPartner = -1, decimal pItem = -1, decimal pItemGr = -1, decimal pPartner = -1, decimal pPartnerGr = -1,
            decimal avgBuying = 0, int canGoUnderAvg = 2)
        {
            return StockPrice.BuildSalesPriceWithoutDatabase(1000, avgBuying, 27, itemFixed, itemPartnerFixed, gross, gross,
                pItemPartner, pItem, pItemGr, pPartner, pPartnerGr, canGoUnderAvg);
        }

        [Fact]
        public void TheItemAndPartnerDiscountsComeOffTheListPriceOnlyWithTheSwitchOn()
        {
            StockPrice.SalesPriceStruct p = Price(pItem: 10, pPartner: 5);
            Assert.Equal(850m, p.net);
            Assert.Equal(1079.5m, p.gross);
            GlobalSwitches.gswUseStockListPrice = false;
            Assert.Equal(0m, Price(pItem: 10, pPartner: 5).net);
        }

        [Fact]
        public void AFixedPriceWinsOverTheListPriceAndTheItemPartnerOneOverTheItemOne()
        {
            Assert.Equal(800m, Price(itemFixed: 900, itemPartnerFixed: 800).net);
            StockPrice.SalesPriceStruct grossFixed = Price(itemFixed: 1270, gross: true);
            Assert.Equal(1270m, grossFixed.gross);
            Assert.Equal(1000m, grossFixed.net);
            // The item-partner percentage replaces all the others.
            Assert.Equal(500m, Price(pItemPartner: 50, pItem: 10, pPartner: 5).net);
        }

        [Fact]
        public void TheApplyTypeAddsTakesTheHigherOrTheLowerAndGroupsStandInForAnUnsetItemOrPartner()
        {
            Assert.Equal(770m, Price(pItemGr: 20, pPartnerGr: 3).net);
            SettingsFromDB.Sett_DiscountApplyType = 1;
            Assert.Equal(900m, Price(pItem: 10, pPartner: 5).net);
            Assert.Equal(950m, Price(pPartner: 5).net);
            SettingsFromDB.Sett_DiscountApplyType = 2;
            Assert.Equal(950m, Price(pItem: 10, pPartner: 5).net);
        }

        [Fact]
        public void TheDiscountStopsAtTheAverageBuyingPriceUnlessItMayGoUnder()
        {
            Assert.Equal(700m, Price(pItemPartner: 50, avgBuying: 700, canGoUnderAvg: 0).net);
            Assert.Equal(500m, Price(pItemPartner: 50, avgBuying: 700, canGoUnderAvg: 1).net);
            Assert.Equal(700m, Price(pItemPartner: 50, avgBuying: 700).net);
            SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice = true;
            Assert.Equal(500m, Price(pItemPartner: 50, avgBuying: 700).net);
        }

        [Fact]
        public void WithoutADatabaseTheSalePriceIsZero()
        {
            StockPrice.SalesPriceStruct p = StockPrice.BuildSalesPrice(1, 1, 20240301, 27);
            Assert.Equal(0m, p.net);
            Assert.Equal(0m, p.gross);
        }
    }
}

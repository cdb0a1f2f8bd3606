using System;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// StockPrice.BuildSalesPriceWithoutDatabase: the sales price that the delivery letters and the pricing process give
    /// an item for a partner. The fixed price (partner group over partner over item, else the list price) less the
    /// discount chosen by precedence or by the discount setting, not below the average buying price unless allowed.
    /// </summary>
    public class SalesPriceTests : IDisposable
    {
        public SalesPriceTests()
        {
            GV.gv.Oracle_connected = true;
            SettingsFromDB.Sett_DiscountApplyType = 0;
            SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice = false;
        }

        public void Dispose()
        {
            GV.gv.Oracle_connected = false;
            SettingsFromDB.Sett_DiscountApplyType = 0;
            SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice = false;
        }

        static (decimal, decimal) Price(decimal list = 200, decimal avg = 0, decimal itemFixed = -1, decimal partnerFixed = -1, decimal groupFixed = -1,
            bool groupGross = false, decimal itemPartner = -1, decimal item = -1, decimal partner = -1, decimal itemPartnerGr = -1, int canGoUnder = 2, int groupCanGoUnder = 2)
        {
            StockPrice.SalesPriceStruct p = StockPrice.BuildSalesPriceWithoutDatabase(list, avg, 27, itemFixed, partnerFixed, false, false,
                itemPartner, item, -1, partner, -1, canGoUnder, -1, groupFixed, groupGross, itemPartnerGr, groupCanGoUnder);
            return (Math.Round(p.net, 2), Math.Round(p.gross, 2));
        }

        [Fact]
        public void ThePartnerGroupsFixedPriceComesFirstThenThePartnersThenTheItemsThenTheListPrice()
        {
            Assert.Equal((200m, 254m), Price(itemFixed: 150, partnerFixed: 180, groupFixed: 254, groupGross: true));
            Assert.Equal((180m, 228.6m), Price(itemFixed: 150, partnerFixed: 180));
            Assert.Equal((150m, 190.5m), Price(itemFixed: 150));
            Assert.Equal((200m, 254m), Price());
        }

        [Fact]
        public void AnItemPartnerDiscountComesFirstElseTheItemAndPartnerDiscountsAreAddedOrTheLargerOrSmallerTaken()
        {
            Assert.Equal((160m, 203.2m), Price(itemPartner: 20, itemPartnerGr: 30, item: 10, partner: 5));
            Assert.Equal((140m, 177.8m), Price(itemPartnerGr: 30, item: 10, partner: 5));
            Assert.Equal(170m, Price(item: 10, partner: 5).Item1);
            SettingsFromDB.Sett_DiscountApplyType = 1;
            Assert.Equal(180m, Price(item: 10, partner: 5).Item1);
            Assert.Equal(190m, Price(partner: 5).Item1);
            SettingsFromDB.Sett_DiscountApplyType = 2;
            Assert.Equal(190m, Price(item: 10, partner: 5).Item1);
        }

        [Fact]
        public void ADiscountedPriceStaysAtTheAverageBuyingPriceUnlessTheItemPartnerItsGroupOrTheSettingAllowsLess()
        {
            Assert.Equal(150m, Price(avg: 150, item: 50).Item1);
            Assert.Equal(100m, Price(avg: 150, item: 50, canGoUnder: 1).Item1);
            Assert.Equal(150m, Price(avg: 150, item: 50, canGoUnder: 0, groupCanGoUnder: 1).Item1);
            Assert.Equal(100m, Price(avg: 150, item: 50, groupCanGoUnder: 1).Item1);
            SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice = true;
            Assert.Equal(100m, Price(avg: 150, item: 50).Item1);
        }
    }
}

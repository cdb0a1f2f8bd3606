using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgDiscountSettings as frmStockPricingSettings drives it: the discount apply type and the under-buying-price flag are
    /// saved to settings 54 and 55 and to the cached settings.
    /// </summary>
    public class DiscountSettingsDialogTests : DialogTest
    {
        public DiscountSettingsDialogTests() : base("t_setting")
        {
            Sql("INSERT INTO t_setting VALUES (54, '1'), (55, '0')");
            SettingsFromDB.Sett_DiscountApplyType = 1;
            SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice = false;
        }

        [Fact]
        public void TheSettingsAreSavedAndCachedWithTheirHistory()
        {
            try
            {
                var dlg = new dlgDiscountSettings();
                dlg.Setup();
                Assert.Equal(0, Ok(dlg, "pcmbApplyDiscount", 2, "pchkDiscountUnderBuyingPrice", true));
                Assert.Equal(new[] { "54|2", "55|1" }, Table("SELECT * FROM t_setting ORDER BY setting_id"));
                Assert.Equal(2, SettingsFromDB.Sett_DiscountApplyType);
                Assert.True(SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice);
            }
            finally
            {
                SettingsFromDB.Sett_DiscountApplyType = 0;
                SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice = false;
            }
        }
    }
}

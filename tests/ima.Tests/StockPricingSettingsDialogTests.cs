using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The stock list price settings dialog as frmStockPricingSettings opens it: it shows the settings in force, and OK
    /// writes the edited ones into every settings row and into SettingsFromDB.
    /// </summary>
    public class StockPricingSettingsDialogTests : DialogTest
    {
        public StockPricingSettingsDialogTests() : base("imaemailsettings")
        {
        }

        static Control Field(Form dlg, string name) => (Control)dlg.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);

        [Fact]
        public void TheSettingsAreShownAndSavedIntoEverySettingsRowAndTheSettingsInForce()
        {
            Sql("INSERT INTO imaemailsettings (languageID) VALUES (1), (2)");
            SettingsFromDB.Sett_ProfitPercent = 12.5m;
            SettingsFromDB.Sett_DiscountApplyType = 1;
            SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice = false;
            var dlg = new dlgStockPricingSettings();
            dlg.Setup();
            dlg.Show();
            Assert.Equal(12.5m.ToString(), Field(dlg, "txtProfit").Text);
            Assert.Equal(1, ((ComboBox)Field(dlg, "cbxDiscountApply")).SelectedIndex);

            Field(dlg, "txtProfit").Text = "20";
            Field(dlg, "txtMaxInterval").Text = "48";
            ((ComboBox)Field(dlg, "cbxMarginApply")).SelectedIndex = 2;
            ((CheckBox)Field(dlg, "chkDiscountCanGoUnder")).Checked = true;
            Dialogs.Answer(DialogResult.OK, out int shown, () => { dlg.btnOK.PerformClick(); return 0; });
            try
            {
                Assert.Equal(0, shown);
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                Assert.Equal(new[] { "20.0000|48|1|True|2", "20.0000|48|1|True|2" }, Table("SELECT sett_profitpercent, sett_maxstockpricerecalcinterval, " +
                    "sett_discountapplytype, SETT_DISCOUNTCANGOUNDERBUYINGPRICE, SETT_PRICEMARGINAPPLYTYPE FROM imaemailsettings"));
                Assert.Equal(20m, SettingsFromDB.Sett_ProfitPercent);
                Assert.Equal(2, SettingsFromDB.Sett_PriceMarginApplyType);
                Assert.True(SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice);
            }
            finally
            {
                SettingsFromDB.Sett_ProfitPercent = 0;
                SettingsFromDB.Sett_MaxStockPriceRecalcInterval = SettingsFromDB.Sett_DiscountApplyType = SettingsFromDB.Sett_PriceMarginApplyType = 0;
                SettingsFromDB.Sett_DiscountCanGoUnderBuyingPrice = false;
            }
        }
    }
}

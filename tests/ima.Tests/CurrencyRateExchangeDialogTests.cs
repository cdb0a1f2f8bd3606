using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgCurrencyRateExchange: a dated exchange rate of a currency, starting on the server's date.</summary>
    public class CurrencyRateExchangeDialogTests : DialogTest
    {
        public CurrencyRateExchangeDialogTests() : base("Currency_Rate_Exchange")
        {
        }

        [Fact]
        public void ARateIsSavedForItsCurrencyOnTheServerDateWithItsNewId()
        {
            GV.gv.ServerDate.date_int = 20240315;
            var dlg = new dlgCurrencyRateExchange();
            Assert.Equal(0, dlg.Setup(-1, 3));
            Assert.Equal(0, Ok(dlg, "txtRate", "2", "txtAmount", "100"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "1|3|20240315|2|100" }, Table("SELECT CurrencyRateExchangeID, CurrencyID, date_exchange, price, ResCurrencyName FROM Currency_Rate_Exchange"));
        }

        [Fact]
        public void AStoredRateIsShownWithItsDateRateAndAmount()
        {
            Sql("INSERT INTO Currency_Rate_Exchange VALUES (1, 3, 20240315, 2, 100)");
            var dlg = new dlgCurrencyRateExchange();
            typeof(dlgCurrencyRateExchange).GetMethod("FillControls", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dlg, new object[] { Rows("SELECT * FROM Currency_Rate_Exchange")[0] });
            Assert.Equal(20240315, Picker(dlg, "dtpDate").Value);
            Assert.Equal(Functions.MakeDouble(2.0), Text(dlg, "txtRate"));
            Assert.Equal(Functions.MakeDouble(100.0), Text(dlg, "txtAmount"));
        }

        [Fact]
        public void ARateWithoutDateIsRefused()
        {
            GV.gv.ServerDate.date_int = -1;
            var dlg = new dlgCurrencyRateExchange();
            dlg.Setup(-1, 3);
            GV.gv.ServerDate.date_int = 0;
            Assert.Equal(1, Ok(dlg, "txtRate", "2"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM Currency_Rate_Exchange"));
        }
    }
}

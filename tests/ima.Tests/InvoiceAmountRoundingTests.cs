using System;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Functions.MakeDecimalForInvoices and MyRound: an amount taken into an invoice in the invoice's currency, rounded
    /// to whole units per line only when the company rounds (UseRounding) per line, always to the decimal places.
    /// </summary>
    public class InvoiceAmountRoundingTests : IDisposable
    {
        public void Dispose()
        {
            SettingsFromDB.UseRounding = false;
            SettingsFromDB.InvoiceRoundingMethode = "R";
        }

        [Fact]
        public void AnAmountIsConvertedAndRoundedToTheDecimalPlaces()
        {
            Assert.Equal(24.69m, Functions.MakeDecimalForInvoices("12.345", true, 2m));
            Assert.Equal(1.01m, Functions.MakeDecimalForInvoices(1.005m, false));
            Assert.Equal(0m, Functions.MakeDecimalForInvoices("zwölf", true));
        }

        [Fact]
        public void ALineIsRoundedToWholeUnitsOnlyWhenTheCompanyRoundsPerLine()
        {
            SettingsFromDB.UseRounding = true;
            Assert.Equal(12.5m, Functions.MakeDecimalForInvoices(12.5m, true));
            SettingsFromDB.InvoiceRoundingMethode = SysEnums.seInvoiceRoundMethode.irmline.ToString();
            Assert.Equal(13m, Functions.MakeDecimalForInvoices(12.5m, true));
            Assert.Equal(12.5m, Functions.MakeDecimalForInvoices(12.5m, false));
            SettingsFromDB.InvoiceRoundingMethode = SysEnums.seInvoiceRoundMethode.irmlineandtot.ToString();
            Assert.Equal(-13m, Functions.MakeDecimalForInvoices(-12.5m, true));
            SettingsFromDB.UseRounding = false;
            Assert.Equal(12.5m, Functions.MakeDecimalForInvoices(12.5m, true));
        }
    }
}

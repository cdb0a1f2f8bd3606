using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A cash's year-end currency revaluation (dlgCashCurrReval) as frmCashJournalLineHistory opens it: the cash's
    /// balance at the chosen year's end is revalued at the rate in the box, and OK stores the revaluation for the cash
    /// with its year, currency, rate and the loss or gain on the negative or positive revaluation type.
    /// </summary>
    public class CashCurrencyRevaluationDialogTests : DialogTest
    {
        public CashCurrencyRevaluationDialogTests() : base("CASH", "CASHLINE", "evexchangerate", "CashCurrReval", "JournalHeader", "journal",
            "InvFinHeader", "StmHeader", "CashFinHeader", "PrcReg")
        {
            Sql(Regex.Match(ImaSql, "ALTER TABLE CASH ADD [^;]*").Value);
            GV.gv.ServerDate.date = new DateTime(2024, 3, 15);
            SettingsFromDB.Sett_YearEndCurrencyReval_Positive_ID = 31;
            SettingsFromDB.Sett_YearEndCurrencyReval_Positive_Name = "Gain";
            SettingsFromDB.Sett_YearEndCurrencyReval_Negative_ID = 32;
            SettingsFromDB.Sett_YearEndCurrencyReval_Negative_Name = "Loss";
            // 1000 in the cash's currency, 1050 in the base currency.
            Sql("INSERT INTO CASH (id, CA_ID, CA_CASHTYPE) VALUES (1, 4, 'cash_in')");
            Sql("INSERT INTO CASHLINE (CL_CASHHEADER, CL_POSTDATE, CL_DEBIT, CL_CREDIT) VALUES (4, 20230510, 1000, 1050)");
        }

        [Fact]
        public void TheLossAtTheRateInTheBoxIsStoredForTheCashsYearAndCurrency()
        {
            var dlg = new dlgCashCurrReval();
            Assert.Equal(0, dlg.Setup(4, 2, "EUR"));
            dlg.Controls.Find("nupYear", true).OfType<NumericUpDown>().Single().Value = 2023;
            Assert.Equal(0, Ok(dlg, "tbCurrRate", "1"));
            Assert.Equal("Loss", Text(dlg, "label23"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "20231231|32|2023|2|1.000000||50.00|4" },
                Table("SELECT RevalDate, RevalType, Year, CurrID, CurrValue, DebitValue, CreditValue, CashID FROM CashCurrReval"));
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A bank account's year-end currency revaluation (dlgBankCurrReval) as frmBankJournalHistory opens it: the rate
    /// starts from the account's currency (BankAccounts.GetExchangeRate), the account's balance at the chosen year's end
    /// is revalued at it, and OK books the difference under a header line of that day on the positive or negative
    /// revaluation account.
    /// </summary>
    public class BankCurrencyRevaluationDialogTests : DialogTest
    {
        public BankCurrencyRevaluationDialogTests() : base("BankAccounts", "evexchangerate", "st_bank_journal")
        {
            GV.gv.ServerDate.date = new DateTime(2024, 3, 15);
            GV.gv.ServerDate.date_int = 20240315;
            SettingsFromDB.Sett_YearEndCurrencyReval_Positive_ID = 31;
            SettingsFromDB.Sett_YearEndCurrencyReval_Positive_Name = "Gain";
            SettingsFromDB.Sett_YearEndCurrencyReval_Negative_ID = 32;
            SettingsFromDB.Sett_YearEndCurrencyReval_Negative_Name = "Loss";
            Sql("INSERT INTO evexchangerate (date, currency_id, rate) VALUES (20000101, 2, 1.1)");
            // 1000 in the account's currency, booked as 1050 in the base currency.
            Sql("INSERT INTO st_bank_journal (bjournal_date, bjournal_bankaccount_id, bjournal_exchangerate, bjournal_amount) VALUES (20230510, 1, 1.05, 1050)");
        }

        static dlgBankCurrReval Open(int year)
        {
            var dlg = new dlgBankCurrReval();
            Assert.Equal(0, dlg.Setup(1, 2, "EUR"));
            dlg.Controls.Find("pYear", true).OfType<NumericUpDown>().Single().Value = year;
            return dlg;
        }

        [Fact]
        public void TheGainAtTheAccountsCurrencyRateIsBookedUnderAYearEndHeader()
        {
            Sql("INSERT INTO BankAccounts (bankAccounts_id, bankAccounts_currency) VALUES (1, 2)");
            var dlg = Open(2023);
            Assert.Equal("Gain", Text(dlg, "pCreditJournalName"));
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "3|20231231|acc_31|2|1.100000|50.00||2|1" },
                Table("SELECT bjournal_id, bjournal_date, bjournal_acc_id, bjournal_curr_id, bjournal_exchangerate, bjournal_amount, bjournal_credit, bjournal_parent_id, bjournal_bankaccount_id FROM st_bank_journal WHERE bjournal_parent_id IS NOT NULL"));
            Assert.Equal(new[] { "20231231|0" }, Table("SELECT bjournal_date, bjournal_curr_id FROM st_bank_journal WHERE bjournal_id = 2"));
        }

        [Fact]
        public void APastYearIsRevaluedAtItsYearEndRateNotTodays()
        {
            Sql("INSERT INTO BankAccounts (bankAccounts_id, bankAccounts_currency) VALUES (1, 2)");
            Sql("INSERT INTO evexchangerate (date, currency_id, rate) VALUES (20240201, 2, 1.2)");
            Assert.Equal(0, Ok(Open(2023)));
            Assert.Equal(new[] { "1.100000|50.00|" },
                Table("SELECT bjournal_exchangerate, bjournal_amount, bjournal_credit FROM st_bank_journal WHERE bjournal_parent_id IS NOT NULL"));
        }

        [Fact]
        public void AnAccountWithoutACurrencyIsRevaluedAtOneAndItsLossBookedOnTheNegativeAccount()
        {
            Sql("INSERT INTO BankAccounts (bankAccounts_id) VALUES (1)");
            var dlg = Open(2023);
            Assert.Equal("Loss", Text(dlg, "pCreditJournalName"));
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(new[] { "acc_32|1.000000||50.00" },
                Table("SELECT bjournal_acc_id, bjournal_exchangerate, bjournal_amount, bjournal_credit FROM st_bank_journal WHERE bjournal_parent_id IS NOT NULL"));
        }

        [Fact]
        public void ASecondRevaluationOfTheSameYearEndIsRefused()
        {
            Sql("INSERT INTO BankAccounts (bankAccounts_id, bankAccounts_currency) VALUES (1, 2)");
            Assert.Equal(0, Ok(Open(2023)));
            var dlg = Open(2023);
            Assert.Equal(1, Ok(dlg));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(3, Rows("SELECT * FROM st_bank_journal").Count);
        }
    }
}

using System.Text.RegularExpressions;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The check account journal line (dlgChkAccJournalEdit) as the overpay transfer and the sales invoice list open it:
    /// Setup stores a new line for its check account at once, SetupForRemAmTransfer puts the partner and what is still
    /// open on the invoice into it, OK saves the line; the rate difference of an invoice in another currency; a line left
    /// without OK is removed again.
    /// </summary>
    public class ChkAccJournalLineDialogTests : DialogTest
    {
        public ChkAccJournalLineDialogTests() : base("checkaccj_line", "cache_ekq", "ChkAccEqualization", "partners", "spend_places", "work_number",
            "currencies", "invoiceheader", "equalizationline", "tb_GLA")
        {
            Sql(Regex.Match(ImaSql, "ALTER TABLE invoiceheader ADD COLUMN IF NOT EXISTS CurrencyID[^;]*").Value);
            View("vw_checkaccj_line");
            View("spendplaces");
            View("worknumbers");
            GV.gv.ServerDate.date = new System.DateTime(2024, 3, 15);
            GV.gv.ServerDate.date_int = 20240315;
            Sql("INSERT INTO cache_ekq VALUES (1, 'Fokonyvi szamla', '04'), (7, 'Vevok', '08'), (8, 'Szallitok', '08'), (9, 'Bank', '05')");
            Sql("INSERT INTO partners (prt_Name) VALUES ('Alfa Kft'), ('Beta Bt')");
            Sql("INSERT INTO spend_places (SPENDLOCATION_NO, Description) VALUES ('K1', 'Kozpont')");
            Sql("INSERT INTO currencies (abbr) VALUES ('HUF'), ('EUR')");
        }

        [Fact]
        public void ANewLineIsStoredAtOnceAndSavesTheOpenAmountOfTheInvoiceItCarriesOver()
        {
            // A sales invoice of 100 of which 40 is settled: 60 is still open.
            Sql("INSERT INTO invoiceheader (id, amount, amount_LCY, InvoiceExchangeRate) VALUES (1, 100, 100, 1)");
            Sql("INSERT INTO equalizationline (EqualizedSHID, Amount, Amount_LCY) VALUES (1, 40, 40)");
            var dlg = new dlgChkAccJournalEdit();
            Assert.Equal(0, dlg.Setup(-1, 4, -1));
            Assert.Equal(1, dlg.recID);
            Assert.True(dlg.DelRecOnExit);
            Assert.Equal(new[] { "20240315|4|0" }, Table("SELECT DocDate, checkAccHeader_ID, IsFromInvoiceOverPay FROM checkaccj_line"));
            // Only the account types of groups 08 and 04 are offered.
            Assert.Equal(3, dlg.cbxAccType.Items.Count);

            Assert.Equal(0, dlg.SetupForRemAmTransfer(2, 1, -1, "SZ-1", 0, 1));
            Assert.Equal("60.00", dlg.tbCredit.Text);
            Assert.Equal(0, Ok(dlg));

            Assert.Equal(new[] { "7|1-2|2|1|SZ-1|0.00|60.00|60.00|1|-1" },
                Table("SELECT AccType, GlaPart, PartnerID, SpendPlaceID, InvoiceNo, Debit, Credit, Credit_LCY, SH_ID, PH_ID FROM checkaccj_line WHERE ID = 1"));
            Assert.False(dlg.DelRecOnExit);

            // Opened again, the line shows what it stored.
            var again = new dlgChkAccJournalEdit();
            Assert.Equal(0, again.Setup(1, 4, -1));
            Assert.Equal("SZ-1", again.tbInvoice.Text);
            Assert.Equal("60.00", again.tbCredit.Text);
            Assert.False(again.DelRecOnExit);
        }

        [Fact]
        public void PayingTheOpenAmountOfAnInvoiceInAnotherCurrencyAtAHigherRateBooksTheRateDifference()
        {
            // 100 EUR at 300: 30000; 40 EUR (12000) settled, so 60 EUR (18000) is open.
            Sql("INSERT INTO invoiceheader (id, amount, amount_LCY, InvoiceExchangeRate) VALUES (1, 100, 30000, 300)");
            Sql("INSERT INTO equalizationline (EqualizedSHID, Amount, Amount_LCY) VALUES (1, 40, 12000)");
            var dlg = new dlgChkAccJournalEdit();
            Assert.Equal(0, dlg.Setup(-1, 4, 2));
            Assert.Equal(0, dlg.SetupForRemAmTransfer(1, 1, -1, "SZ-2", 0, 1));
            Assert.Equal("18,000.00", dlg.tbCredit_LCY.Text);
            Assert.Equal(0, Ok(dlg, "tbRate", "310"));

            Assert.Equal(new[] { "60.00|18600.00|310.000000|600.00|0.00" },
                Table("SELECT Credit, Credit_LCY, Rate, ExchRateDiffDebit, ExchRateDiffCredit FROM checkaccj_line WHERE ID = 1"));
        }

        [Fact]
        public void ANewLineLeftWithoutOkIsRemovedAgain()
        {
            var dlg = new dlgChkAccJournalEdit();
            Assert.Equal(0, dlg.Setup(-1, 4, -1));
            dlg.Show();
            dlg.Close();
            Assert.Empty(Table("SELECT ID FROM checkaccj_line"));
        }
    }
}

using System.Text.RegularExpressions;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Equalization (the settlement of invoices): a bank line that pays a purchase invoice is written as a settlement
    /// line, and the invoice's remaining amount is what its settlement lines leave open (in local currency at the
    /// invoice's rate); the open amount without one settling source adds that source's part back. A sales invoice
    /// keeps both its remaining amounts from its settlement lines. A settlement whose source or invoice is missing
    /// writes nothing.
    /// </summary>
    public class EqualizationTests : DialogTest
    {
        public EqualizationTests() : base("invoiceheader", "bkkjournalline", "equalizationline")
        {
            foreach (Match alter in Regex.Matches(ImaSql, @"ALTER TABLE invoiceheader [^;]*"))
                Sql(alter.Value);
            Sql("INSERT INTO invoiceheader (id, amount, amount_LCY, remainingamount, remainingamount_LCY, InvoiceExchangeRate, CurrencyID) VALUES " +
                "(1, 1000, 2000, 1000, 2000, 2, 3), (2, 500, 500, 500, 500, 1, 1)");
            // A normal bank transfer (journal 2) of 400 (800 in local currency) on 5 January 2024.
            Sql("INSERT INTO bkkjournalline (id, bkkjournalheaderid, `Date`, CurrencyID, DebetAmountWithTax, DebetAmount_LCY, DebetCurrencyAmount, " +
                "InvoiceExchangeRate, CurrencyExchangeRate) VALUES (7, 2, 20240105, 3, 400, 800, 400, 2, 2.1)");
        }

        [Fact]
        public void ABankLineSettlesAPurchaseInvoiceAndLeavesTheRestOpen()
        {
            Assert.Equal(1, Equalization.InsertEqualizationLineNew(1, -1, -1, -1, 7, -1, -1, true));
            Assert.Equal(new[] { "1|400.00|800.00|20240105|5" },
                Table("SELECT EqualizedPHID, Amount, Amount_LCY, insertdate, UserID FROM equalizationline WHERE EqualizatorBJLID = 7"));

            Assert.True(Equalization.UpdatePHRemainingAmount(1));
            Assert.Equal(new[] { "600.00|1200.00" }, Table("SELECT remainingamount, remainingamount_LCY FROM invoiceheader WHERE id = 1"));
            // Worked out again from the settlement lines, not from what was stored: a second run keeps it.
            Assert.True(Equalization.UpdatePHRemainingAmount(1));
            Assert.Equal(new[] { "600.00|1200.00" }, Table("SELECT remainingamount, remainingamount_LCY FROM invoiceheader WHERE id = 1"));

            Equalization.InvoiceRemAmountsForEq withoutBankLine = Equalization.GetInvoiceRemAmWithoutCurrentRecordNew(-1, 1, 7, -1, -1);
            Assert.Equal(1000m, withoutBankLine.RemAmount);
            Assert.Equal(2m, withoutBankLine.invoiceExchangeRate);
            Assert.Equal(3, withoutBankLine.invoiceCurrencyID);
            Assert.Equal(600m, Equalization.GetInvoiceRemAmWithoutCurrentRecordNew(-1, 1, -1, -1, -1).RemAmount);
        }

        [Fact]
        public void ASalesInvoiceKeepsBothRemainingAmountsFromItsSettlementLines()
        {
            Sql("INSERT INTO equalizationline (EqualizedSHID, Amount, Amount_LCY) VALUES (2, 120, 120), (2, 30, 30)");
            Assert.True(Equalization.UpdateSHRemainingAmount(2));
            Assert.Equal(new[] { "350.00|350.00" }, Table("SELECT remainingamount, remainingamount_LCY FROM invoiceheader WHERE id = 2"));
            Assert.Equal(350m, Equalization.GetSalesInvRemAmounts(2).RemAmount);
        }

        [Fact]
        public void ASalesInvoicesRemainingAmountsAndTotalAreReadInItsCurrencyAndInLocalCurrency()
        {
            Sql("UPDATE invoiceheader SET remainingamount = 600, remainingamount_LCY = 1200 WHERE id = 1");
            Equalization.InvoiceRemAmounts remAmounts = Equalization.GetSalesInvRemAmounts(1);
            Assert.Equal(600m, remAmounts.RemAmount);
            Assert.Equal(1200m, remAmounts.RemAmount_LCY);
            Assert.Equal(1000m, remAmounts.Amount);
        }

        [Fact]
        public void ASettlementWithoutItsSourceOrInvoiceWritesNothing()
        {
            Assert.Equal(-1, Equalization.InsertEqualizationLineNew(1, -1, -1, -1, 99, -1, -1, true));
            Assert.Empty(Rows("SELECT * FROM equalizationline"));
            Assert.False(Equalization.UpdatePHRemainingAmount(99));
            Assert.Equal(new[] { "1000.00" }, Table("SELECT remainingamount FROM invoiceheader WHERE id = 1"));
        }
    }
}

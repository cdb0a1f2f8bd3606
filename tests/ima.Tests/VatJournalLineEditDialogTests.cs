using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// One line of the VAT journal (dlgEditVatJournalLine) as frmVatJournal opens it: read through vwAccountingLines,
    /// its amounts written back to tblJournalLines on OK; an empty amount is refused.
    /// </summary>
    public class VatJournalLineEditDialogTests : DialogTest
    {
        public VatJournalLineEditDialogTests() : base("tblJournalLines")
        {
            View("vwAccountingLines");
            Sql("INSERT INTO tblJournalLines (Amount, ExchAmount, VATAmount) VALUES (100, 100, 20)");
        }

        [Fact]
        public void TheLinesAmountsAreShownAndUpdatedInPlace()
        {
            var dlg = new dlgEditVatJournalLine();
            Assert.True(Dialogs.Answer(DialogResult.OK, out int shown, () => dlg.Setup(1)));
            Assert.Equal(GV.gv.MainCurrency, Text(dlg, "label_Currency"));
            Assert.Equal(0, Ok(dlg, "tbAmount", "150", "tbVATAmount", "30", "tbExchAmount", "140"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|150.00|140.00|30.00" }, Table("SELECT RecID, Amount, ExchAmount, VATAmount FROM tblJournalLines"));
        }

        [Fact]
        public void ALineWithACurrencyIsUpdatedInPlace()
        {
            Sql("INSERT INTO tblJournalLines (Amount, ExchAmount, VATAmount, Currency, AmountCur, ExchAmountCur, VATamountCur) VALUES (100, 100, 20, 'USD', 110, 110, 22)");
            var dlg = new dlgEditVatJournalLine();
            Assert.True(Dialogs.Answer(DialogResult.OK, out int shown, () => dlg.Setup(2)));
            Assert.Equal(0, Ok(dlg, "tbAmount", "150", "tbVATAmount", "30", "tbExchAmount", "140"));
            Assert.Equal(new[] { "2|150.00|140.00|30.00" }, Table("SELECT RecID, Amount, ExchAmount, VATAmount FROM tblJournalLines WHERE Currency = 'USD'"));
        }

        [Fact]
        public void AnEmptyAmountIsRefused()
        {
            var dlg = new dlgEditVatJournalLine();
            Assert.True(Dialogs.Answer(DialogResult.OK, out int shown, () => dlg.Setup(1)));
            Assert.Equal(1, Ok(dlg, "tbVATAmount", ""));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(new[] { "100.00|20.00" }, Table("SELECT Amount, VATAmount FROM tblJournalLines"));
        }
    }
}

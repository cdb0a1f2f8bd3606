using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgEqVatJournalLines as CashUtils drives it for a cash payment of a purchase invoice: each journal line of the invoice is
    /// scaled by the paid amount over its currency rate, never beyond its own amount, and OK books the scaled lines for the cash line;
    /// a line whose amounts are edited without a balancing partner takes them as its local amounts too.
    /// </summary>
    public class EqVatJournalLinesDialogTests : DialogTest
    {
        public EqVatJournalLinesDialogTests() : base("purchaseheader_journal", "purchaseheader_journalline", "eqjournal")
        {
            Sql("INSERT INTO purchaseheader_journal (PHID) VALUES (3), (4)");
            Sql("INSERT INTO purchaseheader_journalline (PH_JournalID, ObjRowID, JLType, Dept, FAItemID, pjl_sjl_ID, Amount, VATAmount, AmountInVAT, "
                + "Amount_LCY, VATAmount_LCY, AmountInVAT_LCY, CurrencyRate) VALUES "
                + "(1, 1, 2, 7, NULL, 11, 100, 25, 125, 200, 50, 250, 2), (1, 2, 3, 7, 9, 12, 40, 10, 50, 80, 20, 100, 0.5), (2, 3, 2, 7, NULL, 13, 1, 1, 1, 1, 1, 1, 1)");
        }

        [Fact]
        public void ThePurchaseLinesAreScaledByThePaymentButNotBeyondThemselvesAndBooked()
        {
            var dlg = new dlgEqVatJournalLines { CLID = 6 };
            Assert.Equal(0, dlg.Setup(3, -1, 0, 1, 0, 2, 20240301));
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(new[] { "|20240301|50.00|62.50|12.50|200.00|250.00|50.00|6|2", "12|20240301|40.00|50.00|10.00|80.00|100.00|20.00|6|3" },
                Table("SELECT pjl_sjl_ID, EQDate, Amount, AmountInVAT, VATAmount, Amount_LCY, AmountInVAT_LCY, VATAmount_LCY, CLID, JLType FROM eqjournal ORDER BY ID"));
        }

        [Fact]
        public void AnEditedLineWithoutBalancingPartnerTakesItsAmountsAsLocalAmounts()
        {
            var dlg = new dlgEqVatJournalLines();
            dlg.Setup(3, -1, 0, 1, 0, 2, 20240301);
            dlg.Show();
            var edit = ((ToolStrip)dlg.Controls.Find("toolStrip1", true)[0]).Items["btnEdit"];
            Dialogs.Answer(DialogResult.OK, out int shown, () => { edit.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Ok(dlg);
            Assert.Equal(new[] { "50.00|62.50|12.50|50.00|62.50|12.50", "40.00|50.00|10.00|80.00|100.00|20.00" },
                Table("SELECT Amount, AmountInVAT, VATAmount, Amount_LCY, AmountInVAT_LCY, VATAmount_LCY FROM eqjournal ORDER BY ID"));
        }
    }
}

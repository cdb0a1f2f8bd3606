using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgEqVatJournalLines' edit of a line that has a balancing partner: the local-currency amounts entered in the edit
    /// dialog are booked as entered, apart from the document-currency ones.
    /// </summary>
    public class EqVatJournalLineLocalAmountsTests : DialogTest
    {
        public EqVatJournalLineLocalAmountsTests() : base("purchaseheader_journal", "purchaseheader_journalline", "eqjournal")
        {
        }

        [Fact]
        public void TheLocalAmountsEnteredAreBookedAsEntered()
        {
            Sql("INSERT INTO purchaseheader_journal (PHID) VALUES (3)");
            Sql("INSERT INTO purchaseheader_journalline (PH_JournalID, ObjRowID, JLType, BalPartment, Amount, VATAmount, AmountInVAT, Amount_LCY, VATAmount_LCY, AmountInVAT_LCY, CurrencyRate) "
                + "VALUES (1, 1, 2, 4, 100, 25, 125, 200, 50, 250, 2)");
            var dlg = new dlgEqVatJournalLines();
            dlg.Setup(3, -1, 0, 1, 0, 2, 20240301);
            dlg.Show();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    var edit = Application.OpenForms.OfType<dlgEqVatJournalLinesEditAmounts>().FirstOrDefault(f => f.Modal && f.DialogResult == DialogResult.None);
                    if (edit == null) return;
                    edit.tbAmount.Text = "30";
                    edit.tbAmount_LCY.Text = "70";
                    edit.btnOK.PerformClick();
                };
                timer.Start();
                ((ToolStrip)dlg.Controls.Find("toolStrip1", true)[0]).Items["btnEdit"].PerformClick();
            }
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(new[] { "30.00|12.50|70.00|50.00" }, Table("SELECT Amount, VATAmount, Amount_LCY, VATAmount_LCY FROM eqjournal"));
        }
    }
}

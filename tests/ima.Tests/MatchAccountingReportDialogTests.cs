using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The matched-accounting report (dlgRepMatchAccounting): the documents of the period from match_accounting with
    /// their partner, only the open ones when equalized documents are not asked for, and one partner's only when a
    /// partner is chosen (the partner list: all partners first).
    /// </summary>
    public class MatchAccountingReportDialogTests : DialogTest
    {
        public MatchAccountingReportDialogTests() : base("partners", "match_accounting")
        {
            Sql("INSERT INTO partners (prt_PartnerID, prt_Name) VALUES (1, 'Alfa'), (2, 'Beta')");
            Sql("INSERT INTO match_accounting (PartnerID, DocType, DocNumber, DocDate, Amount, EqualizedAmount, InvoiceID) VALUES " +
                "(1, 'S', 'INV-1', 20240110, 100, 100, 5), (1, 'S', 'INV-2', 20240120, 50, 20, 6), " +
                "(2, 'P', 'PUR-1', 20240115, 80, 0, 7), (2, 'S', 'OLD-1', 20230101, 10, 0, 8)");
        }

        static string Run(dlgRepMatchAccounting dlg, int partnerIndex, bool showEqualized)
        {
            Picker(dlg, "dtpBegin").Value = 20240101;
            Picker(dlg, "dtpEnd").Value = 20241231;
            dlg.cbxPartner.SelectedIndex = partnerIndex;
            ((CheckBox)dlg.Controls.Find("chbShowEqualized", true).Single()).Checked = showEqualized;
            ((CheckBox)dlg.Controls.Find("chbDocsWithNoInvoice", true).Single()).Checked = false;
            Dialogs.Answer(DialogResult.OK, out int shown, () => { ((Button)dlg.Controls.Find("btnPreview", true).Single()).PerformClick(); return 0; });
            Assert.Equal(0, shown);
            return Preview(dlg);
        }

        [Fact]
        public void ThePeriodsOpenDocumentsAreReportedWithTheirPartner()
        {
            var dlg = new dlgRepMatchAccounting();
            dlg.Setup();
            dlg.Show();
            string all = Run(dlg, 0, true);
            Assert.Contains("INV-1", all);
            Assert.Contains("Beta", all);
            Assert.DoesNotContain("OLD-1", all);

            string open = Run(dlg, 0, false);
            Assert.DoesNotContain("INV-1", open);
            Assert.Contains("INV-2", open);
            Assert.Contains("PUR-1", open);

            // The list: all partners, Alfa, Beta.
            string beta = Run(dlg, 2, true);
            Assert.Contains("PUR-1", beta);
            Assert.DoesNotContain("INV-2", beta);
        }
    }
}

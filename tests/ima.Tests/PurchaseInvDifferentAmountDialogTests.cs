using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The dialog a purchase invoice opens when its amount differs from its documents': the invoice's documents
    /// listed with their kind, their sum and what is left of the current and the original amount.
    /// </summary>
    public class PurchaseInvDifferentAmountDialogTests : DialogTest
    {
        public PurchaseInvDifferentAmountDialogTests() : base("GetDocuments")
        {
        }

        [Fact]
        public void TheDocumentsOfTheInvoiceAreListedByKindAndWhatTheyLeaveOfBothAmountsShown()
        {
            Sql("INSERT INTO GetDocuments (PHID, Text, Amount, AmountLCY, DocType, PDocType) VALUES (7, 'Rechnung', 50, 100, 1, NULL), (7, 'Zahlung', 30, 60, NULL, 2), (8, 'Andere', 900, 900, 1, NULL)");
            var dlg = new dlgPurchaseInvDifferentAmount();
            dlg.Setup(7, 100, 120, 200, 240, "E-1/05.01.2024");
            Assert.Equal(Functions.MakeDouble(80), Text(dlg, "pLabel28"));
            Assert.Equal(Functions.MakeDouble(160), Text(dlg, "pLabel40"));
            Assert.Equal(Functions.MakeDouble(40), Text(dlg, "pLabel29"));
            Assert.Equal(Functions.MakeDouble(20), Text(dlg, "pLabel27"));
            Assert.Equal(Functions.MakeDouble(80), Text(dlg, "pLabel41"));
            Assert.Equal(Functions.MakeDouble(40), Text(dlg, "pLabel39"));
            var grid = (DataGridView)dlg.Controls.Find("pDBGridViewSpecial_Ima21", true).Single();
            Assert.Equal(new[] { "Rechnung|Invoice", "Zahlung|Payment" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Text"].Value + "|" + r.Cells["TableInfo"].Value));
        }

        [Fact]
        public void ThePrintedListCarriesTheInvoiceTheDocumentsAndTheirSums()
        {
            Sql("INSERT INTO GetDocuments (PHID, Text, Amount, AmountLCY, CrDocType) VALUES (7, 'Gutschrift', 50, 100, 3)");
            var dlg = new dlgPurchaseInvDifferentAmount();
            dlg.Setup(7, 100, 120, 200, 240, "E-1/05.01.2024");
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "FastReport")).FullName, file = "*PurchaseInvDifferentAmount.show.txt";
            foreach (string old in Directory.GetFiles(dir, file)) File.Delete(old);
            dlg.Show();
            Dialogs.Answer(DialogResult.OK, out int shown, () => { ((Button)dlg.Controls.Find("pButton3", true).Single()).PerformClick(); return 0; });
            Assert.Equal(1, shown);
            string report = File.ReadAllText(Directory.GetFiles(dir, file).Single());
            Assert.Contains("Text TextHead = E-1/05.01.2024\n", report);
            Assert.Contains("Text OrderSum = " + Functions.MakeDouble(50), report);
            Assert.Contains("Data Table_ (1 rows)", report);
            Assert.EndsWith("\tGutschrift\t" + 50m.ToString("F2") + "\t" + 100m.ToString("F2") + "\t\t\t\t3\t\tCredit_Memo\n", report);
        }
    }
}

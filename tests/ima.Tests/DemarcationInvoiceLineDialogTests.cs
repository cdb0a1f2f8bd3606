using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The invoice-line picker of the demarcation list: it offers the lines of the sales invoice, or with no
    /// sales invoice (-1) those of the purchase invoice, and hands on the chosen line's id.
    /// </summary>
    public class DemarcationInvoiceLineDialogTests : DialogTest
    {
        public DemarcationInvoiceLineDialogTests() : base("ara_getpattinginvoicelinedemarcationvalues")
        {
            Sql("INSERT INTO ara_getpattinginvoicelinedemarcationvalues VALUES (1, 'Miete', 4, NULL), (2, 'Strom', 4, NULL), (3, 'Papier', NULL, 9), (4, 'Toner', 5, NULL)");
        }

        static string[] Offered(dlgSelectInvoiceLineForNewDemarcation dlg) =>
            dlg.grdLinesNew.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ID"].Value + "|" + r.Cells["ItemName"].Value).ToArray();

        [Fact]
        public void TheSalesInvoicesLinesAreOfferedAndTheChosenOneHandedOn()
        {
            var dlg = new dlgSelectInvoiceLineForNewDemarcation();
            dlg.Setup(4, 9);
            dlg.Show();
            Assert.Equal(new[] { "1|Miete", "2|Strom" }, Offered(dlg));
            dlg.grdLinesNew.CurrentCell = dlg.grdLinesNew.Rows[1].Cells["ItemName"];
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(2, dlg.grdLinesNew.CurrentID);
        }

        [Fact]
        public void WithoutASalesInvoiceThePurchaseInvoicesLinesAreOffered()
        {
            var dlg = new dlgSelectInvoiceLineForNewDemarcation();
            dlg.Setup(-1, 9);
            dlg.Show();
            Assert.Equal(new[] { "3|Papier" }, Offered(dlg));
        }
    }
}

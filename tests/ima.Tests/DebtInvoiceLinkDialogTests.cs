using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgDlhInvoiceManualLink as frmDllInvLink drives it: the partner's invoices of the current year are offered, the one
    /// chosen is linked to the debt with a note and its user, the link is reopened and edited in place; no invoice, no link.
    /// </summary>
    public class DebtInvoiceLinkDialogTests : DialogTest
    {
        public DebtInvoiceLinkDialogTests() : base("EFV_ARBooking_Span", "bhdVazba")
        {
            GV.gv.ServerDate.date = new System.DateTime(2024, 6, 1);
            Sql("INSERT INTO EFV_ARBooking_Span (dtInvDocIssue, cFULLInvNumber, Partner_ID, AccType_ID) VALUES "
                + "(20240310, 'R-1', 7, -1), (20230310, 'R-0', 7, -1), (20240410, 'R-2', 8, -1), (20240510, 'R-3', 7, -1)");
        }

        static pComponents.pDBGridViewSpecial_Ima2 Grid(Form dlg) => (pComponents.pDBGridViewSpecial_Ima2)dlg.Controls.Find("dbgInvoices", true).Single();

        [Fact]
        public void AnInvoiceOfThePartnersYearIsLinkedAndTheLinkEditedInPlace()
        {
            var dlg = new dlgDlhInvoiceManualLink();
            Assert.Equal(0, dlg.Setup(-1, 40, 7));
            Assert.Equal(new object[] { "R-1", "R-3" }, Grid(dlg).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["cFULLInvNumber"].Value));
            Grid(dlg).Locate("rec_id", 4);
            Assert.Equal(0, Ok(dlg, "ptxInfo", "geprüft"));
            Assert.Equal(1, dlg.RecID);

            dlg = new dlgDlhInvoiceManualLink();
            Assert.Equal(0, dlg.Setup(1, 40, 7));
            Assert.Equal("geprüft", Text(dlg, "ptxInfo"));
            Assert.Equal(4, Grid(dlg).CurrentID);
            Grid(dlg).Locate("rec_id", 1);
            Ok(dlg, "ptxInfo", "bezahlt");
            Assert.Equal(new[] { "1|5|40|bezahlt|1" }, Table("SELECT * FROM bhdVazba"));
        }

        [Fact]
        public void WithoutAnInvoiceNothingIsLinked()
        {
            var dlg = new dlgDlhInvoiceManualLink();
            Assert.Equal(0, dlg.Setup(-1, 40, 9));
            Assert.Equal(1, Ok(dlg, "ptxInfo", "geprüft"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM bhdVazba"));
        }
    }
}

using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgDlhInvoiceManualLink's period: a wider period and a refresh offer the partner's older invoices too.</summary>
    public class DebtInvoiceLinkPeriodTests : DialogTest
    {
        public DebtInvoiceLinkPeriodTests() : base("EFV_ARBooking_Span", "bhdVazba")
        {
            GV.gv.ServerDate.date = new System.DateTime(2024, 6, 1);
            Sql("INSERT INTO EFV_ARBooking_Span (dtInvDocIssue, cFULLInvNumber, Partner_ID, AccType_ID) VALUES "
                + "(20240310, 'R-1', 7, -1), (20230310, 'R-0', 7, -1), (20220310, 'R-9', 7, -1), (20230410, 'R-2', 8, -1)");
        }

        [Fact]
        public void AWiderPeriodOffersThePartnersOlderInvoices()
        {
            var dlg = new dlgDlhInvoiceManualLink();
            Assert.Equal(0, dlg.Setup(-1, 40, 7));
            dlg.Show();
            var grid = (DataGridView)dlg.Controls.Find("dbgInvoices", true).Single();
            object[] Listed() => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["cFULLInvNumber"].Value).OrderBy(v => v).ToArray();
            Assert.Equal(new object[] { "R-1" }, Listed());
            Picker(dlg, "spdFrom").Value = 20230101;
            dlg.Controls.Find("ptbHide", true).OfType<Button>().Single().PerformClick();
            Assert.Equal(new object[] { "R-0", "R-1" }, Listed());
        }
    }
}

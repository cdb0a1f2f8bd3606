using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgRepDllInvLink ("Invoices for payment") as frmDllInvLink opens it: filtered by period and status, the report is
    /// built at once from the payments' status log and shown without an error message.
    /// </summary>
    public class InvoicesForPaymentReportTests : DialogTest
    {
        public InvoicesForPaymentReportTests() : base("cpCommon_Payment_StatusLog", "cpCommon_Payment_Partners") { }

        [Fact]
        public void TheReportOpensOnThePeriodItIsGiven()
        {
            var dlg = new dlgRepDllInvLink();
            dlg.Setup(false, 0, 0, 20260101, 20261231, "");
            Dialogs.Answer(DialogResult.OK, out int shown, () => { dlg.Show(); return 0; });
            Assert.Equal(0, shown);
            string preview = Preview(dlg);
            Assert.Contains("Date1 = 20260101", preview);
            Assert.Contains("Data dtsource (0 rows)", preview);
        }
    }
}

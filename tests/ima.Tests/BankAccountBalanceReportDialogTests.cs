using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The bank account balance report as frmManagementReports opens it: built from accbalance as soon as it is shown.</summary>
    public class BankAccountBalanceReportDialogTests : DialogTest
    {
        public BankAccountBalanceReportDialogTests() : base("accbalance")
        {
        }

        [Fact]
        public void TheReportIsBuiltOnTheAccountBalancesWhenShown()
        {
            var dlg = new dlgrepBankAccountBalance();
            dlg.Setup(Keys.None);
            Dialogs.Answer(DialogResult.OK, out int shown, () => { dlg.Show(); return 0; });
            Assert.Equal(0, shown);
            Assert.Contains("Data accbalance (0 rows)\r\nbankaccnr\tbankaccname\tsendaccnr\tpuv_stav\t", Preview(dlg));
        }
    }
}

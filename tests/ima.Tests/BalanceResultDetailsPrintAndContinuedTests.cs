using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgBalanceResultDetails' second jobs: a line of the continued report (2AD/2BD/2CD) takes in its second
    /// comparative accounts negated and drops those of its first path; the accounts printed as the grid shows them,
    /// under the period and the line's name with its sum.
    /// </summary>
    public class BalanceResultDetailsPrintAndContinuedTests : DialogTest
    {
        readonly dlgBalanceResultDetails dlg = new dlgBalanceResultDetails();

        public BalanceResultDetailsPrintAndContinuedTests() : base("gl_accounts", "gl_agg_bal_amounts", "cfg_rep_num_details")
        {
            Sql("INSERT INTO cfg_rep_num_details VALUES (10, 501), (11, 502)");
            Sql("INSERT INTO gl_accounts VALUES (1, 'Kasse', 100, '1A', 100, 0, '0', 11), (2, 'Bank', -50, '1B', 0, 50, '0', 12), (3, 'Leer', 0, '1C', 0, 0, '0', 13), (5, 'Anders', 30, '502', 30, 0, '0', 15)");
            Sql("INSERT INTO gl_agg_bal_amounts VALUES (1, 10, '20240101', '20241231'), (2, 10, '20240101', '20241231'), (3, 10, '20240101', '20241231'), (5, 11, '20240101', '20241231')");
        }

        void Show(string netPath, string comparativePath2, string comparativePath)
        {
            typeof(dlgBalanceResultDetails).GetMethod("InitializeData", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dlg, new object[] { 20240101, 20241231, "501", "1", "7", netPath, comparativePath2, comparativePath });
            dlg.Show();
        }

        [Fact]
        public void AContinuedLineAddsItsSecondComparativeAccountsNegatedAndDropsTheFirstPaths()
        {
            Show("2BD", "502", "1B");
            var grid = dlg.Controls.Find("dgvBalanceResult", true).OfType<DataGridView>().Single();
            Assert.Equal(new[] { "1A|100.00", "502|-30.00" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["COMM_PATH"].Value + "|" + r.Cells["BalanceAmount"].Value).OrderBy(r => r));
            Assert.EndsWith(" " + Functions.MakeDouble(70.0), Text(dlg, "lblBalanceResultName"));
        }

        [Fact]
        public void TheAccountsArePrintedAsShownUnderThePeriodAndTheLinesSum()
        {
            Show("1AA", "", "");
            string printed = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    var preview = Application.OpenForms.OfType<dlgReportPreview>().FirstOrDefault(f => f.Modal);
                    if (preview == null) return;
                    printed = preview.preview1.Controls[0].Text;
                    preview.DialogResult = DialogResult.OK;
                };
                timer.Start();
                ((Button)dlg.Controls.Find("btnPrint", true).Single()).PerformClick();
            }
            Assert.Contains("AllBalanceDetails.frx", printed);
            Assert.Contains("Text txtDate = " + Utils.gf.IntToDate(20240101).ToShortDateString() + " - " + Utils.gf.IntToDate(20241231).ToShortDateString(), printed);
            Assert.Contains("Text txtBalanceName = " + Text(dlg, "lblBalanceResultName") + "\r\n", printed);
            Assert.Contains("Data balance (2 rows)", printed);
            Assert.Contains("Kasse\t100.00\t1A\t", printed);
            Assert.Contains("Bank\t-50.00\t1B\t", printed);
        }
    }
}

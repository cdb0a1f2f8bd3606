using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The accounts behind a balance result line: the open accounts that have amounts for the line's report
    /// numbers in the period, those with neither debit nor credit left out, and their balance summed.
    /// </summary>
    public class BalanceResultDetailsDialogTests : DialogTest
    {
        public BalanceResultDetailsDialogTests() : base("gl_accounts", "gl_agg_bal_amounts", "cfg_rep_num_details")
        {
            Sql("INSERT INTO cfg_rep_num_details VALUES (10, 501), (11, 502)");
            Sql("INSERT INTO gl_accounts VALUES (1, 'Kasse', 100, '1A', 100, 0, '0', 11), (2, 'Bank', -50, '1B', 0, 50, '00000000', 12), " +
                "(3, 'Leer', 0, '1C', 0, 0, '0', 13), (4, 'Alt', 70, '1D', 70, 0, '20231231', 14), (5, 'Anders', 30, '1E', 30, 0, '0', 15)");
            Sql("INSERT INTO gl_agg_bal_amounts VALUES (1, 10, '20240101', '20241231'), (2, 10, '20240101', '20241231'), (3, 10, '20240101', '20241231'), " +
                "(4, 10, '20240101', '20241231'), (5, 11, '20240101', '20241231'), (5, 10, '20230101', '20231231')");
        }

        [Fact]
        public void TheOpenAccountsOfTheReportNumbersInThePeriodAreListedAndSummed()
        {
            var dlg = new dlgBalanceResultDetails();
            typeof(dlgBalanceResultDetails).GetMethod("InitializeData", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dlg, new object[] { 20240101, 20241231, "501", "1", "7", "1AA", "", "" });
            dlg.Show();
            var grid = dlg.Controls.Find("dgvBalanceResult", true).OfType<DataGridView>().Single();
            Assert.Equal(new[] { "1A|Kasse", "1B|Bank" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["COMM_PATH"].Value + "|" + r.Cells["DescrHier"].Value).OrderBy(r => r));
            Assert.EndsWith(" - Сума " + Functions.MakeDouble(50.0), Text(dlg, "lblBalanceResultName"));
        }
    }
}

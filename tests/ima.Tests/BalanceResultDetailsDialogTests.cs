using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The accounts behind a balance result line: the open accounts that have amounts for the line's report
    /// numbers in the period, those with neither debit nor credit left out, and their balance summed; a net
    /// line adds its comparative accounts negated. No list opens it yet and InitializeData is internal, so
    /// the tests call it by reflection.
    /// </summary>
    public class BalanceResultDetailsDialogTests : DialogTest
    {
        public BalanceResultDetailsDialogTests() : base("gl_accounts", "gl_agg_bal_amounts", "cfg_rep_num_details")
        {
            Sql("INSERT INTO cfg_rep_num_details VALUES (10, 501), (11, 502)");
            Sql("INSERT INTO gl_accounts VALUES (1, 'Kasse', 100, '1A', 100, 0, '0', 11), (2, 'Bank', -50, '1B', 0, 50, '00000000', 12), " +
                "(3, 'Leer', 0, '1C', 0, 0, '0', 13), (4, 'Alt', 70, '1D', 70, 0, '20231231', 14), (5, 'Anders', 30, '502', 30, 0, '0', 15)");
            Sql("INSERT INTO gl_agg_bal_amounts VALUES (1, 10, '20240101', '20241231'), (2, 10, '20240101', '20241231'), (3, 10, '20240101', '20241231'), " +
                "(4, 10, '20240101', '20241231'), (5, 11, '20240101', '20241231'), (5, 10, '20230101', '20231231')");
        }

        static string[] Shown(dlgBalanceResultDetails dlg, string netPath, string comparativePath2, string comparativePath)
        {
            typeof(dlgBalanceResultDetails).GetMethod("InitializeData", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dlg, new object[] { 20240101, 20241231, "501", "1", "7", netPath, comparativePath2, comparativePath });
            dlg.Show();
            var grid = dlg.Controls.Find("dgvBalanceResult", true).OfType<DataGridView>().Single();
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["COMM_PATH"].Value + "|" + r.Cells["DescrHier"].Value + "|" + r.Cells["BalanceAmount"].Value).OrderBy(r => r).ToArray();
        }

        [Fact]
        public void TheOpenAccountsOfTheReportNumbersInThePeriodAreListedAndSummed()
        {
            var dlg = new dlgBalanceResultDetails();
            Assert.Equal(new[] { "1A|Kasse|100.00", "1B|Bank|-50.00" }, Shown(dlg, "1AA", "", ""));
            Assert.EndsWith(" - Сума " + Functions.MakeDouble(50.0), Text(dlg, "lblBalanceResultName"));
        }

        [Fact]
        public void ANetLineAddsTheComparativeAccountsNegatedAndDropsThoseOfTheOtherPath()
        {
            var dlg = new dlgBalanceResultDetails();
            Assert.Equal(new[] { "1A|Kasse|100.00", "502|Anders|-30.00" }, Shown(dlg, "2AC", "1B", "502"));
            Assert.EndsWith(" - Сума " + Functions.MakeDouble(70.0), Text(dlg, "lblBalanceResultName"));
        }

        [Fact]
        public void AnAccountWhosePathOnlyEndsAComparativePathIsKept()
        {
            var dlg = new dlgBalanceResultDetails();
            Assert.Equal(new[] { "1A|Kasse|100.00", "1B|Bank|-50.00", "502|Anders|-30.00" }, Shown(dlg, "2AC", "1502", "502"));
        }
    }
}

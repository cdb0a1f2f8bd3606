using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgBookingLinesStatistics as frmMain opens it: the booking lines of the period counted by meal, both ends counted, cancelled lines and days off left out.</summary>
    public class WrittenBookingLinesStatisticsDialogTests : DialogTest
    {
        public WrittenBookingLinesStatisticsDialogTests() : base("mer_ObracunRez")
        {
        }

        [Fact]
        public void TheLinesOfThePeriodAreCountedByMeal()
        {
            Sql("INSERT INTO mer_ObracunRez (UpisantKljuc, Datum, Obrok, Otkazan, DanJeOff) VALUES ('a', 20240301, 'RUCAK', 0, NULL), ('b', 20240331, 'RUCAK', 0, NULL), " +
                "('a', 20240310, 'OSNOVNA', 0, NULL), ('a', 20240311, 'RUCAK', 1, NULL), ('a', 20240312, 'RUCAK', 0, 1), ('a', 20240401, 'RUCAK', 0, NULL), ('a', 20240229, 'OSNOVNA', 0, NULL)");
            var dlg = new dlgBookingLinesStatistics();
            dlg.Show();
            dlg.dtpBegin.Value = 20240301;
            dlg.dtpEnd.Value = 20240331;
            ((Button)dlg.Controls.Find("btnRefresh", true)[0]).PerformClick();
            var grd = (DataGridView)dlg.Controls.Find("pGridView1", true)[0];
            Assert.Equal(new[] { "OSNOVNA|1", "RUCAK|2" }, grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Obrok"].Value + "|" + r.Cells["Broj"].Value));
        }
    }
}

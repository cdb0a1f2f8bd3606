using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ima.HotelEvents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The hotel events' item statistics (dlgRepItemStatistics_2): per item, how often and for how much the events of the
    /// chosen period used it; the events outside the period are left out.
    /// </summary>
    public class HotelItemStatisticsReportTests : DialogTest
    {
        public HotelItemStatisticsReportTests() : base("hotelevent_itemgroup", "hotel_event", "items", "companyinfo")
        {
            Sql(Regex.Match(ImaSql, "ALTER TABLE hotel_event [^;]*").Value);
            Sql("INSERT INTO hotel_event (id, hotev_date) VALUES (1, 20240310), (2, 20240320), (3, 20240501)");
            Sql("INSERT INTO items (ID, Name) VALUES (7, 'Kaffee'), (8, 'Torte')");
            Sql("INSERT INTO hotelevent_itemgroup (hotelevent_id, item_id, price) VALUES (1, 7, 2.50), (2, 7, 3.00), (2, 8, 4.00), (3, 8, 9.00)");
        }

        [Fact]
        public void TheItemsOfTheEventsInThePeriodAreCountedAndSummed()
        {
            var dlg = new dlgRepItemStatistics_2();
            dlg.Setup();
            Picker(dlg, "dtpBegin").Value = 20240301;
            Picker(dlg, "dtpEnd").Value = 20240331;
            dlg.Show();
            ((Button)dlg.Controls.Find("btnPreview", true).Single()).PerformClick();
            string preview = Preview(dlg);
            Assert.Contains("7\tKaffee\t2\t5.50", preview);
            Assert.Contains("8\tTorte\t1\t4.00", preview);
            Assert.DoesNotContain("9.00", preview);
        }
    }
}

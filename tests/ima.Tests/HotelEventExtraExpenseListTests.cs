using System.Linq;
using System.Windows.Forms;
using ima.HotelEvents;
using Xunit;

namespace ima.Tests
{
    /// <summary>The extra expense slips of a hotel event (dlgHotelEventExtraExpenseList, the event dialog's extra slip button): the event's own, undeleted slips.</summary>
    public class HotelEventExtraExpenseListTests : DialogTest
    {
        public HotelEventExtraExpenseListTests() : base("hotelevent_extra_expense")
        {
        }

        [Fact]
        public void TheEventsUndeletedSlipsAreListed()
        {
            Sql("INSERT INTO hotelevent_extra_expense (hotev_id, date_int, description, amount, _deleted) VALUES (5, 20240301, 'Flowers', 45, 0), (5, 20240302, 'Taxi', 30, 0), (5, 20240303, 'Storno', 10, 1), (6, 20240301, 'Other event', 99, 0)");
            var dlg = new dlgHotelEventExtraExpenseList { hotev_id = 5 };
            dlg.Setup();
            var grid = (DataGridView)dlg.Controls.Find("grdExpenses", true).Single();
            Assert.Equal(new[] { "Flowers", "Taxi" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["description"].Value.ToString()));
        }
    }
}

using System.Windows.Forms;
using ima.HotelEvents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Moving an event's dates (dlgChangeEventDates), as the events list opens it: each distinct date of the event and
    /// its lines is offered once, and moving one moves every date of the event and of its lines by the same days.
    /// </summary>
    public class EventDatesDialogTests : DialogTest
    {
        public EventDatesDialogTests() : base("phEvents", "phEventLines")
        {
            Sql("INSERT INTO phEvents (d1, d2, d3, d4) VALUES (20240110, 20240110, 20240112, 20240112), (20240301, 20240301, 20240301, 20240301)");
            Sql("INSERT INTO phEventLines (event_id, d1, d2, d3, d4) VALUES (1, 20240111, 20240111, 20240112, 20240131), (2, 20240301, 20240301, 20240301, 20240301)");
        }

        static int Move(dlgChangeEventDates dlg, int index, int to)
        {
            dlg.Show();
            if (index >= 0) ((ListBox)dlg.Controls.Find("clbDates", true)[0]).SelectedIndex = index;
            Picker(dlg, "dtpMoveTo").Value = to;
            return Ok(dlg);
        }

        [Fact]
        public void MovingOneDateMovesAllDatesOfTheEventAndItsLines()
        {
            var dlg = new dlgChangeEventDates();
            Assert.True(dlg.setup(1));
            Assert.Equal(4, ((ListBox)dlg.Controls.Find("clbDates", true)[0]).Items.Count);
            Assert.Equal(0, Move(dlg, 1, 20240115));
            Assert.Equal(new[] { "1|20240113|20240113|20240115|20240115", "2|20240301|20240301|20240301|20240301" }, Table("SELECT * FROM phEvents"));
            Assert.Equal(new[] { "1|20240114|20240114|20240115|20240203", "2|20240301|20240301|20240301|20240301" }, Table("SELECT id, d1, d2, d3, d4 FROM phEventLines"));
        }

        [Fact]
        public void AMoveWithoutDateOrTargetIsRefused()
        {
            var dlg = new dlgChangeEventDates();
            dlg.setup(1);
            Assert.Equal(1, Move(dlg, -1, 20240115));
            Assert.Equal(1, Move(dlg, 0, -1));
            Assert.Equal(new[] { "20240110" }, Table("SELECT d1 FROM phEvents WHERE id = 1"));
        }
    }
}

using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A hotel time-line note (HotelEvents.dlgHotelMessage) as ucHotelTimeLineMessage opens it: its text shown and
    /// edited in place, its day kept.
    /// </summary>
    public class HotelMessageDialogTests : DialogTest
    {
        public HotelMessageDialogTests() : base("HotelMessages")
        {
        }

        [Fact]
        public void ANotesTextIsShownAndEditedInPlace()
        {
            Sql("INSERT INTO HotelMessages (DateOf, Text) VALUES (20240301, 'Late arrival')");
            var dlg = new HotelEvents.dlgHotelMessage();
            Assert.True(dlg.Setup(1, 20240302));
            Assert.Equal("Late arrival", dlg.tb.Text);
            Assert.Equal(0, Ok(dlg, "tb", "Arrival at 23:00"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|20240301|Arrival at 23:00" }, Table("SELECT ID, DateOf, Text FROM HotelMessages"));
        }
    }
}

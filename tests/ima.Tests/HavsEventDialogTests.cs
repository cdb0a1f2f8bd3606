using System.Reflection;
using ima.HotelEvents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A hotel event booking (dlgHavsEvent) loaded for editing: the number stored with the booking is the one shown.
    /// </summary>
    public class HavsEventDialogTests : DialogTest
    {
        public HavsEventDialogTests() : base("apphavsreqht")
        {
            Sql("INSERT INTO apphavsreqht (Havs_Doc_Number) VALUES ('HE-2024-7')");
        }

        [Fact]
        public void AStoredBookingKeepsItsDocumentNumber()
        {
            var dlg = new dlgHavsEvent();
            typeof(dlgHavsEvent).GetMethod("LoadRecord", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(dlg, new object[] { Rows("SELECT a.*, '' AS Mitarbeiter_Nachname FROM apphavsreqht a")[0] });
            Assert.Equal("HE-2024-7", Text(dlg, "tb"));
        }
    }
}

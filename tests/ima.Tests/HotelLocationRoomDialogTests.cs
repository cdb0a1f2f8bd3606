using System.Windows.Forms;
using ima.HotelEvents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A room of a hotel location (dlgHotelLocationRoom, as dlgHAVSJob's and dlgHotelEventsLocation's add-room buttons open it):
    /// stored for its location with its room type and common room, reopened and edited in place; a room with neither code,
    /// name nor common room is refused.
    /// </summary>
    public class HotelLocationRoomDialogTests : DialogTest
    {
        public HotelLocationRoomDialogTests() : base("table_hotellocation_room", "table_room_type", "table_common_room")
        {
            Sql("INSERT INTO table_room_type (RoomTypeCode, RoomTypeName) VALUES ('DBL', 'Double')");
            Sql("INSERT INTO table_common_room (CommonRoomCode, CommonRoomName) VALUES ('HALL', 'Great hall')");
        }

        [Fact]
        public void ARoomIsStoredForItsLocationAndEditedInPlace()
        {
            var dlg = new dlgHotelLocationRoom();
            Assert.Equal(0, dlg.Setup(-1, 3));
            Assert.Equal(0, Ok(dlg, "edCode", "R101", "edName", "Lake view", "cbxRoomType", 1, "edFloor", "1", "edArea", "24"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);

            dlg = new dlgHotelLocationRoom();
            Assert.Equal(0, dlg.Setup(1, -1));
            Assert.Equal("Lake view", Text(dlg, "edName"));
            Assert.Equal(0, Ok(dlg, "edName", "Garden view", "cbxCommonRoom", 1));
            Assert.Equal(new[] { "3|R101|Garden view|1|1|1|24.00" },
                Table("SELECT FK_HotelLocation_ID, HotelLocation_Room_Code_TEMP, HotelLocation_Room_Name_TEMP, FK_RoomTypeCode, FK_CommonRoomID, HotelLocation_Room_Floor, HotelLocation_Room_Area FROM table_hotellocation_room"));
        }

        [Fact]
        public void ARoomWithoutCodeNameOrCommonRoomIsRefused()
        {
            var dlg = new dlgHotelLocationRoom();
            dlg.Setup(-1, 3);
            Assert.Equal(1, Ok(dlg, "edFloor", "2"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM table_hotellocation_room"));
        }
    }
}

using System.Text.RegularExpressions;
using System.Windows.Forms;
using ima.HotelEvents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A new hotel location (dlgHotelEventsLocation, as frmHavsEventLocation's Insert opens it): stored as Setup runs, then
    /// saved by OK with its name and its main address, in a city chosen from the cities of its country.
    /// </summary>
    public class HotelEventsLocationDialogTests : DialogTest
    {
        public HotelEventsLocationDialogTests() : base("table_hotellocation", "table_bankaccounts_hotel", "countries", "tblCity", "MgtPostCode",
            "table_county", "table_hotellocation_room", "table_hotellocation_room_floor", "table_room_type", "table_common_room",
            "table_hotellocation_room_characters")
        {
            Sql(Regex.Match(ImaSql, "ALTER TABLE table_hotellocation [^;]*").Value);
            foreach (string view in new[] { "table_country", "table_city", "table_postcode" }) View(view);
            Sql("INSERT INTO countries (Code, SVName) VALUES ('AT', 'Österreich'), ('DE', 'Deutschland')");
            Sql("INSERT INTO tblCity (cty_name, cty_country_id) VALUES ('Salzburg', 1), ('Passau', 2)");
        }

        [Fact]
        public void ANewLocationIsSavedWithItsMainAddressInACityOfItsCountry()
        {
            var dlg = new dlgHotelEventsLocation();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "tbName", "Seehotel", "cbCountry", 2, "cbCity", 1, "tbStreet_Name", "Innstraße 1"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|Seehotel|5" }, Table("SELECT HotelLocationID, Name, FK_User_ID FROM table_hotellocation"));
            Assert.Equal(new[] { "1|True|2|Innstraße 1" }, Table("SELECT FK_HotelLocation_ID, FK_HotelMainAddress, FK_City_ID, Street_TEMP FROM table_bankaccounts_hotel"));
        }

        [Fact]
        public void TheMainAddressKeepsTheChosenCountry()
        {
            var dlg = new dlgHotelEventsLocation();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "tbName", "Seehotel", "cbCountry", 2, "cbCity", 1, "tbStreet_Name", "Innstraße 1"));
            Assert.Equal(new[] { "2" }, Table("SELECT CountryCode FROM table_bankaccounts_hotel"));
        }
    }
}

using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A partner's checked tax data saved from the partner dialog: name, tax number and e-mail written to the
    /// partner, the city found or added, the zip code kept as text or, with a type chosen, found or added.
    /// </summary>
    public class CheckPartnerDialogTests : DialogTest
    {
        public CheckPartnerDialogTests() : base("Common_Customers", "Common_ZipCodes", "Common_City", "Common_MyTypes", "ComSSLanguage")
        {
            Sql("INSERT INTO Common_Customers (Name) VALUES ('Alt')");
            Sql("INSERT INTO Common_City (Name) VALUES ('Budapest')");
            Sql("INSERT INTO Common_MyTypes (Name, Tipus) VALUES ('HU', 222034)");
        }

        static dlgCheckPartnerPKAPI Dialog() => new dlgCheckPartnerPKAPI { isNew = true, PartnerID = 1 };

        [Fact]
        public void TheCheckedDataIsSavedWithANewCityAndTheZipAsText()
        {
            Assert.Equal(0, Ok(Dialog(), "cmbTypes", 0, "tbName", "Kft", "tbEmail", "a@b.hu", "tbZipCode", "6720", "tbCity", "Szeged", "tbAddress", "Fo utca 1"));
            Assert.Equal(new[] { "1|Kft|a@b.hu|6720||2|Fo utca 1" }, Table("SELECT Common_Customers_Int, Name, Email, ZipCode, Common_ZipCodes_Int, COMMON_CITY_INT, ADDRESS FROM Common_Customers"));
            Assert.Equal(new[] { "1|Budapest", "2|Szeged" }, Table("SELECT * FROM Common_City"));
        }

        [Fact]
        public void WithATypeTheZipIsAddedAndLinkedAndAKnownCityReused()
        {
            Assert.Equal(0, Ok(Dialog(), "cmbTypes", 1, "tbZipCode", "1011", "tbCity", "Budapest", "tbStreetName", "Duna", "tbHouseNumber", "5"));
            Assert.Equal(new[] { "1|1011|1" }, Table("SELECT * FROM Common_ZipCodes"));
            Assert.Equal(new[] { "1|1|Duna|5|1" }, Table("SELECT Common_ZipCodes_Int, COMMON_COUNTRY_INT, Street, HouseNumber, COMMON_CITY_INT FROM Common_Customers"));
            Assert.Equal(new[] { "1|Budapest" }, Table("SELECT * FROM Common_City"));
        }
    }
}

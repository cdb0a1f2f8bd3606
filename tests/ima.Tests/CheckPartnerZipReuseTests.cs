using Xunit;

namespace ima.Tests
{
    /// <summary>dlgCheckPartnerPKAPI's save with a country type chosen: a zip code the country already has is reused, not added again.</summary>
    public class CheckPartnerZipReuseTests : DialogTest
    {
        public CheckPartnerZipReuseTests() : base("Common_Customers", "Common_ZipCodes", "Common_City", "Common_MyTypes", "ComSSLanguage")
        {
            Sql("INSERT INTO Common_Customers (Name) VALUES ('Alt')");
            Sql("INSERT INTO Common_MyTypes (Name, Tipus) VALUES ('HU', 222034)");
            Sql("INSERT INTO Common_ZipCodes (Name, CommonCountry_Int) VALUES ('6720', 1), ('1011', 1)");
        }

        [Fact]
        public void AZipCodeTheCountryHasIsReused()
        {
            Assert.Equal(0, Ok(new dlgCheckPartnerPKAPI { isNew = true, PartnerID = 1 }, "cmbTypes", 1, "tbZipCode", "1011", "tbCity", "Budapest"));
            Assert.Equal(new[] { "1|6720|1", "2|1011|1" }, Table("SELECT * FROM Common_ZipCodes"));
            Assert.Equal(new[] { "2|1" }, Table("SELECT Common_ZipCodes_Int, COMMON_COUNTRY_INT FROM Common_Customers"));
        }
    }
}

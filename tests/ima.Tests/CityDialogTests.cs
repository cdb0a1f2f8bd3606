using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A city (dlgCity) as frmCity opens it: a new city is stored in tblCity with its country and reopened with its
    /// name; a city without a name, or with the name of another city, is refused.
    /// </summary>
    public class CityDialogTests : DialogTest
    {
        public CityDialogTests() : base("tblCity", "tblCountry", "tblPostCodes", "tblDistrict")
        {
            Sql("INSERT INTO tblCountry (country_id, country_name) VALUES (3, 'Česko')");
        }

        [Fact]
        public void ANewCityIsSavedWithItsCountryAndReopened()
        {
            var dlg = new dlgCity();
            Assert.Equal(0, dlg.Setup(-1, 3));
            Assert.Equal(0, Ok(dlg, "New_txtName", "Brno", "New_edtMembersCount", "12"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|Brno|3|12.00" }, Table("SELECT cty_id, cty_name, cty_country_id, CONCAT(cty_number_of_returnees) FROM tblCity"));

            dlg = new dlgCity();
            Assert.Equal(0, dlg.Setup(1, -1));
            Assert.Equal("Brno", Text(dlg, "New_txtName"));
        }

        [Fact]
        public void ACityWithoutANameOrWithAnotherCitysNameIsRefused()
        {
            Sql("INSERT INTO tblCity (cty_name) VALUES ('Brno')");
            var dlg = new dlgCity();
            dlg.Setup(-1, 3);
            Assert.Equal(1, Ok(dlg, "New_txtName", " "));
            Assert.Equal(1, Ok(dlg, "New_txtName", "brno"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(new[] { "Brno", "" }, Table("SELECT cty_name FROM tblCity ORDER BY cty_id"));
        }
    }
}

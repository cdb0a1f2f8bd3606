using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The master-data dialogs that need a name (driving category, driving-licence limit, login history type,
    /// transportation mode): an empty or blank one is refused with a message and nothing is stored.
    /// </summary>
    public class RequiredNameRefusalTests : DialogTest
    {
        public RequiredNameRefusalTests() : base("INS_DRIVING_CATEGORY", "DrivingLicenseLimit", "login_history_type", "at_transportation_mode")
        {
        }

        [Fact]
        public void AnEmptyOrBlankNameIsRefused()
        {
            var category = new dlgDrivingCategory();
            category.Setup(-1);
            Assert.Equal(1, Ok(category, "txtName", " "));
            var limit = new dlgDrivingLicenseLimit();
            limit.Setup(-1);
            Assert.Equal(1, Ok(limit, "pTextBox1", "", "pTextBox2", "Automatik"));
            var type = new Home.LoginHistory.dlgLoginHistoryType();
            type.Setup(-1);
            Assert.Equal(1, Ok(type, "txtName", " "));
            var mode = new MasterData.CompanySpecific.dlgTransportationMode();
            mode.Setup(-1);
            Assert.Equal(1, Ok(mode, "txtName", ""));
            Assert.Equal(new[] { "0|0|0|0" }, Table("SELECT (SELECT COUNT(*) FROM INS_DRIVING_CATEGORY), (SELECT COUNT(*) FROM DrivingLicenseLimit), "
                + "(SELECT COUNT(*) FROM login_history_type), (SELECT COUNT(*) FROM at_transportation_mode)"));
        }
    }
}

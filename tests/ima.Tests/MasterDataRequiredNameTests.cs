using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The master-data dialogs whose one name is required: a blank name refused and nothing saved (citizenship, user phone type, vehicle usage type).</summary>
    public class MasterDataRequiredNameTests : DialogTest
    {
        public MasterDataRequiredNameTests() : base("citizenship", "genpurposetype", "IndexValue", "VEHICLE_USAGE_TYPE")
        {
        }

        static void Refused(Repository.dlgBase dlg, string box)
        {
            Assert.Equal(1, Ok(dlg, box, " "));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
        }

        [Fact]
        public void ABlankNameIsRefused()
        {
            var citizenship = new dlgCitizenship();
            Assert.Equal(0, citizenship.Setup(-1));
            Refused(citizenship, "txt_Name");
            var phoneType = new dlgUserPhoneType();
            Assert.Equal(0, phoneType.Setup(-1));
            Refused(phoneType, "txtDescription");
            var usageType = new dlgVehUsageType();
            Assert.Equal(0, usageType.Setup(-1));
            Refused(usageType, "txtNome");
            Assert.Empty(Rows("SELECT citi_id FROM citizenship UNION ALL SELECT indexValueID FROM IndexValue UNION ALL SELECT VEHICLE_USAGE_TYPE_Id FROM VEHICLE_USAGE_TYPE"));
        }
    }
}

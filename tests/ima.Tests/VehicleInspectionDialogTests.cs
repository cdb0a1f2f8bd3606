using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A vehicle's technical inspection (dlgVehPTI, as dlgVehicle's inspection grid opens it): stored in vehiclepti
    /// for the vehicle with its review and expiration dates and cost, its new key read back, reopened and edited;
    /// an inspection without a name, or a user without the vehicle right, is refused.
    /// </summary>
    public class VehicleInspectionDialogTests : DialogTest
    {
        public VehicleInspectionDialogTests() : base("vehiclepti") { }

        [Fact]
        public void AnInspectionIsSavedForItsVehicleAndReopened()
        {
            var dlg = new dlgVehPTI();
            Assert.Equal(0, dlg.Setup(-1, 7));
            Picker(dlg, "eReviewDate").Value = 20240315;
            Picker(dlg, "eTime").Value = 20260315;
            Assert.Equal(0, Ok(dlg, "eDate", "Yearly", "eValue", "120"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "1|Yearly|20240315|20260315|120|7" }, Table("SELECT ID, Name, ReviewDate, ExpirationDate, Value, VehicleID FROM vehiclepti"));

            dlg = new dlgVehPTI();
            Assert.Equal(0, dlg.Setup(1, 7));
            Assert.Equal("Yearly", Text(dlg, "eDate"));
            Assert.Equal(20260315, Picker(dlg, "eTime").Value);
            Assert.Equal(0, Ok(dlg, "eDate", "Two-yearly"));
            Assert.Equal(new[] { "1|Two-yearly|7" }, Table("SELECT ID, Name, VehicleID FROM vehiclepti"));
        }

        [Fact]
        public void WithoutANameOrTheVehicleRightNothingIsSaved()
        {
            var dlg = new dlgVehPTI();
            dlg.Setup(-1, 7);
            Assert.Equal(1, Ok(dlg, "eDate", ""));
            Assert.Equal(DialogResult.None, dlg.DialogResult);

            GV.gv.UserData.isSupport = false;
            dlg = new dlgVehPTI();
            Assert.Equal(-3, Dialogs.Answer(DialogResult.OK, out int shown, () => dlg.Setup(-1, 7)));
            Assert.Equal(1, shown);
            Assert.Empty(Rows("SELECT * FROM vehiclepti"));
        }
    }
}

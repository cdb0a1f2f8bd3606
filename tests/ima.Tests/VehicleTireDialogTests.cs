using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A vehicle's tire (dlgVehTire) as dlgVehicle's tire grid opens it: stored in io_tires for the vehicle, reopened
    /// through the view v_io_vehtire and edited in place; a tire without its tread depth, or a user without the vehicle
    /// right, is refused.
    /// </summary>
    public class VehicleTireDialogTests : DialogTest
    {
        public VehicleTireDialogTests() : base("io_tires")
        {
            View("v_io_vehtire");
        }

        [Fact]
        public void ATireIsSavedForItsVehicleAndEditedInPlace()
        {
            var dlg = new dlgVehTire();
            Assert.Equal(0, dlg.Setup(-1, 7, -1));
            dlg.Controls.OfType<pComponents.pSpecialDateTimePicker>().Single().Value = 20240315;
            Assert.Equal(0, Ok(dlg, "txtMileage", "Michelin", "txtTire1", "7"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);

            dlg = new dlgVehTire();
            Assert.Equal(0, dlg.Setup(1, 7, -1));
            Assert.Equal("Michelin", Text(dlg, "txtMileage"));
            Assert.Equal(0, Ok(dlg, "txtMileage", "Pirelli", "txtTire1", "4"));
            Assert.Equal(new[] { "1|7|Pirelli|20240315|4" }, Table("SELECT VehTireID, VehicleID, Model, Date, Profile FROM io_tires"));
        }

        [Fact]
        public void ATireWithoutItsTreadDepthIsRefused()
        {
            var dlg = new dlgVehTire();
            dlg.Setup(-1, 7, -1);
            Assert.Equal(1, Ok(dlg, "txtMileage", "Michelin"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM io_tires"));
        }

        [Fact]
        public void WithoutTheRightToAddVehicleDataNotEvenAStoredTireIsOpened()
        {
            Sql("INSERT INTO io_tires (VehicleID, Model) VALUES (7, 'Michelin')");
            GV.gv.UserData.isSupport = false;
            var dlg = new dlgVehTire();
            Assert.Equal(-3, Dialogs.Answer(DialogResult.OK, out int shown, () => dlg.Setup(1, 7, -1)));
            Assert.Equal(1, shown);
            Assert.Equal("", Text(dlg, "txtMileage"));
        }
    }
}

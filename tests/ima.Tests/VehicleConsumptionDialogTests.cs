using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A vehicle's kilometre and Wh reading (dlgVehConsumptionWH), as the vehicle dialog's consumption list opens it:
    /// added for the vehicle on the server's day, reopened and edited in place, refused without kilometres.
    /// </summary>
    public class VehicleConsumptionDialogTests : DialogTest
    {
        public VehicleConsumptionDialogTests() : base("VehConsumptionWH")
        {
            GV.gv.ServerDate.date_int = Utils.gf.DateToInt(new System.DateTime(2024, 5, 2));
        }

        [Fact]
        public void AReadingIsSavedForItsVehicleOnTheServersDayAndEditedInPlace()
        {
            var dlg = new dlgVehConsumptionWH();
            Assert.Equal(0, dlg.Setup(-1, 4, 8));
            Assert.Equal(0, Ok(dlg, "tbKm", "120", "tbWh", "30"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgVehConsumptionWH();
            Assert.Equal(0, dlg.Setup(1, 4, 8));
            Assert.Equal(Functions.MakeDouble(120), Text(dlg, "tbKm"));
            Assert.Equal(0, Ok(dlg, "tbKm", "130", "tbWh", "35"));
            Assert.Equal(new[] { "1|4|8|130|35|" + GV.gv.ServerDate.date_int }, Table("SELECT * FROM VehConsumptionWH"));
        }

        [Fact]
        public void AReadingWithoutKilometresIsRefused()
        {
            var dlg = new dlgVehConsumptionWH();
            dlg.Setup(-1, 4, 8);
            Assert.Equal(1, Ok(dlg, "tbKm", " ", "tbWh", "30"));
            Assert.Empty(Table("SELECT * FROM VehConsumptionWH"));
        }
    }
}

using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A vehicle's service due at a distance (dlgVehServiceDistance, as dlgVehicle's service grid opens it): stored
    /// in vehServiceDistance for the vehicle with its date, distance, service, partner and driver, its new key read
    /// back, reopened and edited in place; without a distance nothing is stored.
    /// </summary>
    public class VehicleServiceDistanceDialogTests : DialogTest
    {
        public VehicleServiceDistanceDialogTests() : base("vehServiceDistance") { }

        [Fact]
        public void AServiceIsStoredForTheVehicleAndEditedInPlace()
        {
            var dlg = new dlgVehServiceDistance();
            Assert.Equal(0, dlg.Setup(-1, 7));
            Picker(dlg, "dtpDate").Value = 20240601;
            Assert.Equal(0, Ok(dlg, "txtDistance", "60000", "txtServiceType", "oil change", "txtPartner", "Garage Kft", "txtDriver", "Bela"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "1|7|20240601|60000|oil change|Garage Kft|Bela" }, Table("SELECT ID, VehicleID, ServiceDate, Distance, ServiceType, Partner, Driver FROM vehServiceDistance"));

            dlg = new dlgVehServiceDistance();
            Assert.Equal(0, dlg.Setup(1, 7));
            Assert.Equal("oil change", Text(dlg, "txtServiceType"));
            Assert.Equal(0, Ok(dlg, "txtDistance", "90000"));
            Assert.Equal(new[] { "1|7|90000|oil change" }, Table("SELECT ID, VehicleID, Distance, ServiceType FROM vehServiceDistance"));
        }

        [Fact]
        public void WithoutADistanceNothingIsStored()
        {
            var dlg = new dlgVehServiceDistance();
            dlg.Setup(-1, 7);
            Assert.Equal(1, Ok(dlg, "txtServiceType", "oil change"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM vehServiceDistance"));
        }
    }
}

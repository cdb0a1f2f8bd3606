using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A vehicle type of a brand (dlgVehType, as dlgVehBrand opens it): stored in vehicletypes with its usage and
    /// fuel type from their lists, its new key read back and reopened; a type of the same name for the same brand
    /// is refused.
    /// </summary>
    public class VehicleTypeDialogTests : DialogTest
    {
        public VehicleTypeDialogTests() : base("vehicletypes", "vehicleusagetypes", "vehiclefueltypes")
        {
            Sql("INSERT INTO vehicleusagetypes (Name) VALUES ('Truck')");
            Sql("INSERT INTO vehiclefueltypes (Name) VALUES ('Diesel')");
        }

        [Fact]
        public void ATypeIsSavedForItsBrandWithItsUsageAndFuel()
        {
            var dlg = new dlgVehType();
            Assert.Equal(0, dlg.Setup(-1, 3));
            Assert.Equal(0, Ok(dlg, "txtName", "Actros", "cmbVehUsageType", 1, "cmbFuelType", 1, "txtSize", "12", "txtMaxFloorLoad", "18000"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "1|3|Actros|1|1|12|18000" }, Table("SELECT ID, BrandID, Name, VehUsageTypeID, FuelTypeID, Size, MaxFloorLoad FROM vehicletypes"));

            dlg = new dlgVehType();
            Assert.Equal(0, dlg.Setup(1, 3));
            Assert.Equal("Actros", Text(dlg, "txtName"));
            Assert.Equal("Diesel", Text(dlg, "cmbFuelType"));
        }

        [Fact]
        public void TheSameNameForTheSameBrandIsRefused()
        {
            Sql("INSERT INTO vehicletypes (BrandID, Name) VALUES (3, 'Actros')");
            var dlg = new dlgVehType();
            dlg.Setup(-1, 3);
            Assert.Equal(1, Ok(dlg, "txtName", "Actros"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Single(Rows("SELECT * FROM vehicletypes"));
        }
    }
}

using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The vehicle tire-size dialog and the one-name vehicle dialogs (kind, fuel type) as their lists and dlgVehicle
    /// open them: a record added through Setup(-1) and OK, reopened by its new id and edited in place; missing or
    /// repeated values refused.
    /// </summary>
    public class VehicleTireSizeAndKindDialogsTests : DialogTest
    {
        public VehicleTireSizeAndKindDialogsTests() : base("fiparc_cfg_tyresize", "VEHICLEKIND", "veh_fuel_type")
        {
        }

        [Fact]
        public void ATireSizeIsSavedWithItsThreeMeasuresAndEditedInPlace()
        {
            var dlg = new dlgVehTireSize();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txtWidth", "205", "txtProfile", "55", "txtRay", "16"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);

            dlg = new dlgVehTireSize();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("55", Text(dlg, "txtProfile"));
            Assert.Equal(0, Ok(dlg, "txtRay", "17"));
            Assert.Equal(new[] { "1|205|55|17" }, Table("SELECT recID, width, profile, ray FROM fiparc_cfg_tyresize"));
        }

        [Fact]
        public void ATireSizeWithoutItsRayIsRefused()
        {
            var dlg = new dlgVehTireSize();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "txtWidth", "205", "txtProfile", "55"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM fiparc_cfg_tyresize"));
        }

        [Fact]
        public void AVehicleKindIsSavedAndEditedInPlaceAndAFuelTypeGetsItsNewKey()
        {
            var dlg = new dlgVehicleKind();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txtName", "PKW"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgVehicleKind();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("PKW", Text(dlg, "txtName"));
            Assert.Equal(0, Ok(dlg, "txtName", "Pkw"));
            Assert.Equal(new[] { "1|Pkw" }, Table("SELECT VEHICLEKIND, Name FROM VEHICLEKIND"));

            Sql("INSERT INTO veh_fuel_type (key_descrizione) VALUES ('Diesel')");
            var fuel = new dlgVehFuelType();
            Assert.Equal(0, fuel.Setup(-1));
            Assert.Equal(0, Ok(fuel, "txtName", "Benzin"));
            Assert.Equal(2, fuel.recID);
        }

        [Fact]
        public void AVehicleKindWithoutNameOrWithAnotherKindsNameIsRefusedUnlessThatKindIsDeleted()
        {
            Sql("INSERT INTO VEHICLEKIND (Name, DELETED) VALUES ('PKW', 0), ('LKW', 1)");
            var dlg = new dlgVehicleKind();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "txtName", " "));
            Assert.Equal(1, Ok(dlg, "txtName", "pkw"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(0, Ok(dlg, "txtName", "LKW"));
            Assert.Equal(3, Rows("SELECT * FROM VEHICLEKIND").Count);
        }
    }
}

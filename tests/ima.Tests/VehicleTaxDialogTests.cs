using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A vehicle's tax (dlgVehTax, as dlgVehicle's tax grid opens it): stored in vehtax for the vehicle (erStatus 2) with
    /// its description, date and amount, its new key read back, reopened and edited in place; without an amount
    /// nothing is stored, and a save that fails leaves the dialog open.
    /// </summary>
    public class VehicleTaxDialogTests : DialogTest
    {
        public VehicleTaxDialogTests() : base("vehtax")
        {
        }

        [Fact]
        public void ATaxIsStoredForTheVehicleAndEditedInPlace()
        {
            var dlg = new dlgVehTax();
            Assert.Equal(0, dlg.Setup(-1, 7, -1));
            Picker(dlg, "datCelAndmeloppemiskuup").Value = 20240131;
            Assert.Equal(0, Ok(dlg, "txtAmetikiri", "Road tax 2024", "txtAdoerVozila", "120.5"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "1|2|7|Road tax 2024|20240131|120.5" }, Table("SELECT ID, erStatus, vehicleID, description, taxDate, amount FROM vehtax"));

            dlg = new dlgVehTax();
            Assert.Equal(0, dlg.Setup(1, 7, -1));
            Assert.Equal("Road tax 2024", Text(dlg, "txtAmetikiri"));
            Assert.Equal(20240131, Picker(dlg, "datCelAndmeloppemiskuup").Value);
            Assert.Equal(0, Ok(dlg, "txtAdoerVozila", "130"));
            Assert.Equal(new[] { "1|2|7|Road tax 2024|130" }, Table("SELECT ID, erStatus, vehicleID, description, amount FROM vehtax"));
        }

        [Fact]
        public void WithoutAnAmountNothingIsStored()
        {
            var dlg = new dlgVehTax();
            dlg.Setup(-1, 7, -1);
            Assert.Equal(1, Ok(dlg, "txtAmetikiri", "Road tax 2024"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM vehtax"));
        }

        [Fact]
        public void ASaveThatFailsLeavesTheDialogOpen()
        {
            Sql("DROP TABLE vehtax");
            var dlg = new dlgVehTax();
            dlg.Setup(-1, 7, -1);
            Ok(dlg, "txtAmetikiri", "Road tax 2024", "txtAdoerVozila", "120.5");
            Assert.Equal(DialogResult.None, dlg.DialogResult);
        }
    }
}

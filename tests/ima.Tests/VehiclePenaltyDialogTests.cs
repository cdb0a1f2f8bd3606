using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A vehicle's penalty (dlgVehPenalties, as dlgVehicle's penalty grid opens it): stored in veh_penalties for the
    /// vehicle with its paper number, date, amount and driver, its new key read back, reopened and edited in place;
    /// without an amount nothing is stored.
    /// </summary>
    public class VehiclePenaltyDialogTests : DialogTest
    {
        public VehiclePenaltyDialogTests() : base("veh_penalties", "Employee")
        {
            Sql("INSERT INTO Employee (Empl_NameFirst, Empl_NameLast1, Empl_Type) VALUES ('Bela', 'Nagy', 2)");
        }

        [Fact]
        public void APenaltyIsStoredForTheVehicleAndEditedInPlace()
        {
            var dlg = new dlgVehPenalties();
            Assert.Equal(0, dlg.Setup(-1, 7, -1));
            Picker(dlg, "pDTPDate").Value = 20240520;
            Assert.Equal(0, Ok(dlg, "pTBPapernr", "P-17", "pTBText", "150", "pCOMEmployee", 1));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "1|7|P-17|20240520|150|1" }, Table("SELECT ID, PE_VEHICLEID, PE_PAPERNR, PE_DATE, PE_AMOUNT, PE_EMPLOYEE FROM veh_penalties"));

            dlg = new dlgVehPenalties();
            Assert.Equal(0, dlg.Setup(1, 7, -1));
            Assert.Equal("P-17", Text(dlg, "pTBPapernr"));
            Assert.Equal(0, Ok(dlg, "pTBText", "200"));
            Assert.Equal(new[] { "1|7|P-17|200" }, Table("SELECT ID, PE_VEHICLEID, PE_PAPERNR, PE_AMOUNT FROM veh_penalties"));
        }

        [Fact]
        public void WithoutAnAmountNothingIsStored()
        {
            var dlg = new dlgVehPenalties();
            dlg.Setup(-1, 7, -1);
            Assert.Equal(1, Ok(dlg, "pTBPapernr", "P-17", "pTBText", ""));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM veh_penalties"));
        }
    }
}

using System.Linq;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A maintenance contract (dlgMaintenanceContract) opened on its stored record (maintenancecontracts): Setup shows
    /// its period, name, numbers, dates, partner and options.
    /// </summary>
    public class MaintenanceContractDialogTests : DialogTest
    {
        public MaintenanceContractDialogTests() : base("maintenancecontracts", "partners", "partnernumbers", "noseries", "noseriesyear")
        {
        }

        [Fact]
        public void AStoredContractOpensWithItsData()
        {
            Sql("INSERT INTO maintenancecontracts (PeriodNumber, Name, Number1, Number2, Number3, DateFrom, DateToDL, AutoRenew, ForeignContract) "
                + "VALUES ('P-4', 'Lift service', 'A1', 'B2', 'C3', 20240101, 20241231, 1, 0)");

            var dlg = new dlgMaintenanceContract();
            Assert.Equal(0, dlg.Setup(1, dlg.tpBasicData));

            Assert.Equal("P-4", Text(dlg, "tbCashinPeriodNumber"));
            Assert.Equal("Lift service", Text(dlg, "tbCashinName"));
            Assert.Equal(new[] { "A1", "B2", "C3" }, new[] { Text(dlg, "tbNumber1"), Text(dlg, "tbNumber2"), Text(dlg, "tbNumber3") });
            Assert.Equal(20240101, Picker(dlg, "cfdbDateFrom1").Value);
            Assert.Equal(20241231, Picker(dlg, "cfdbDateTo1").Value);
            Assert.True(dlg.Controls.Find("chkAutoRenew", true).OfType<pComponents.pCheckBox>().Single().Checked);
            Assert.False(dlg.Controls.Find("chkForeignContract", true).OfType<pComponents.pCheckBox>().Single().Checked);
        }
    }
}

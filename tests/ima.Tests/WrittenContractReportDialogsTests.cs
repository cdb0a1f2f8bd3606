using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The contract previews as frmEngineeringImplementation and frmMaintenanceContract open them (Setup with the
    /// contract's id, then shown): the contract with its rows in the report; a fresh copy (DelRecOnExit) is deleted when
    /// closed without OK and kept with OK.
    /// </summary>
    public class WrittenContractReportDialogsTests : DialogTest
    {
        public WrittenContractReportDialogsTests() : base("Contracts", "EngineeringImplementationDesc", "EngineeringImplementationCosts")
        {
            Sql("INSERT INTO Contracts (ContractID, DocNR, ContactName) VALUES (5, 'EI-5', 'Maria'), (6, 'EI-6', 'Copy')");
        }


        [Fact]
        public void TheEngineeringContractIsShownWithItsRowsAndAnUnconfirmedCopyIsDeleted()
        {
            Sql("INSERT INTO EngineeringImplementationDesc VALUES (5, 'Planung'), (6, 'Kopie')");
            Sql("INSERT INTO EngineeringImplementationCosts VALUES (5, 2, 10, 20)");
            var dlg = new dlgRepContractEngImpl();
            Assert.Equal(0, dlg.Setup(5, Keys.None, SysEnums.seContractType.contr_general));
            dlg.Show();
            string shown = Preview(dlg);
            Assert.Contains("Data Data_Contract (1 rows)\r\nContractID\tDocNR\tContractType\tContactName\r\n5\tEI-5\t\tMaria\r\n", shown);
            Assert.Contains("Data Data_Description (1 rows)\r\nContractID\tDescription\r\n5\tPlanung\r\n", shown);
            Assert.Matches(@"Data Data_Costs \(1 rows\)\r\n.*\r\n5\t2[.,]00\t10[.,]00\t20[.,]00\r\n", shown);

            dlg = new dlgRepContractEngImpl();
            Assert.Equal(-1, dlg.Setup(-1, Keys.None, SysEnums.seContractType.contr_general));
            dlg.Setup(6, Keys.None, SysEnums.seContractType.contr_general);
            dlg.DelRecOnExit = true;
            dlg.Show();
            dlg.Close();
            Assert.Equal(new[] { "5" }, Table("SELECT ContractID FROM Contracts"));
        }

        [Fact]
        public void TheMaintenanceContractIsShownAndAConfirmedCopyIsKept()
        {
            var dlg = new dlgRepMaintenanceContract();
            Assert.Equal(0, dlg.Setup(6, Keys.None, SysEnums.seContractType.contr_general));
            dlg.DelRecOnExit = true;
            Assert.Equal(0, Ok(dlg));
            Assert.Contains("Data Data_Contract (1 rows)\r\nContractID\tDocNR\tContractType\tContactName\r\n6\tEI-6\t\tCopy\r\n", Preview(dlg));
            dlg.Close();
            Assert.Equal(new[] { "5", "6" }, Table("SELECT ContractID FROM Contracts"));
        }
    }
}

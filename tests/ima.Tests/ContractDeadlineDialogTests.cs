using System.Linq;
using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgContractDeadLine as the maintenance contract drives it (Setup(id, contract)): a deadline is saved for its contract,
    /// needs a description unique within that contract, and is reopened by the id it hands back and edited in place.
    /// </summary>
    public class ContractDeadlineDialogTests : DialogTest
    {
        public ContractDeadlineDialogTests() : base("contractdeadlines")
        {
        }

        [Fact]
        public void ADeadlineIsSavedForItsContractAndEditedInPlace()
        {
            var dlg = new dlgContractDeadLine();
            Assert.Equal(0, dlg.Setup(-1, 4));
            Picker(dlg, "dtpDate").Value = 20250630;
            Assert.Equal(0, Ok(dlg, "tbDescription", "Verlängerung"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgContractDeadLine();
            Assert.Equal(0, dlg.Setup(1, 4));
            Assert.Equal(20250630, Picker(dlg, "dtpDate").Value);
            Ok(dlg, "tbDescription", "Kündigung");
            Assert.Equal(new[] { "1|4|Kündigung|20250630" }, Table("SELECT * FROM contractdeadlines"));
        }

        [Fact]
        public void ADeadlineNeedsADescriptionNotYetTakenInItsContract()
        {
            Sql("INSERT INTO contractdeadlines (contractid, description) VALUES (4, 'Kündigung'), (5, 'Verlängerung')");
            var dlg = new dlgContractDeadLine();
            dlg.Setup(-1, 4);
            Assert.Equal(1, Ok(dlg, "tbDescription", " "));
            Assert.Equal(1, Ok(dlg, "tbDescription", "kündigung"));
            Assert.Equal(0, Ok(dlg, "tbDescription", "Verlängerung"));
            Assert.Equal(3, Rows("SELECT * FROM contractdeadlines").Count);
        }
    }
}

using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A bank (dlgBank, as the bank list opens it): its address page lists the bank's addresses (addresses.BankTypeID),
    /// and a new bank is stored with its name, branch and SOL code.
    /// </summary>
    public class BankDialogTests : DialogTest
    {
        public BankDialogTests() : base("banks", "BankAccounts", "addresses", "lockingtoken")
        {
            Sql(Regex.Match(ImaSql, "ALTER TABLE addresses [^;]*").Value);
        }

        [Fact]
        public void ItsAddressPageListsTheBanksOwnAddresses()
        {
            Sql("INSERT INTO banks (banks_id, banks_name, banks_code) VALUES (1, 'Nordbank', 'Kiel'), (2, 'Suedbank', 'Ulm')");
            Sql("INSERT INTO addresses (City, BankTypeID) VALUES ('Kiel', 1), ('Ulm', 2), ('Flensburg', 1)");
            var dlg = new dlgBank();
            Assert.Equal(0, dlg.Setup(1));
            var grid = (DataGridView)dlg.Controls.Find("grdUcAddress", true)[0];
            Assert.Equal(new[] { "Kiel", "Flensburg" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["City"].Value.ToString()));
        }

        [Fact]
        public void ANewBankIsStoredWithItsNameBranchAndSolCode()
        {
            var dlg = new dlgBank();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txtBankName", "Nordbank", "txtBranchName", "Kiel", "txtSolCode", "NB1"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { dlg.recID + "|Nordbank|Kiel|NB1" }, Table("SELECT banks_id, banks_name, banks_code, banks_sol_code FROM banks"));
        }
    }
}

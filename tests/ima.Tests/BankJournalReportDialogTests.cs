using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The bank journal report as frmBankReports opens it: the banks by name, and for the chosen bank its accounts
    /// (by name, with their ids as values) for the account whose entries the report lists.
    /// </summary>
    public class BankJournalReportDialogTests : DialogTest
    {
        public BankJournalReportDialogTests() : base("spend_places", "BANK", "CBACCOUNT")
        {
        }

        [Fact]
        public void TheChosenBanksOpenAccountsAreOffered()
        {
            Sql("INSERT INTO BANK (BANKID, NAME) VALUES (1, 'Sparkasse'), (2, 'Volksbank')");
            Sql("INSERT INTO CBACCOUNT (CBACCOUNTID, NAME, BANKID, CBACCOUNTTYPE, DELETED) VALUES (7, 'Giro', 1, 0, 0), (8, 'Spar', 2, 0, 0), (9, 'Alt', 2, 0, 1), (10, 'Kredit', 2, 1, 0)");
            GV.gv.UserData.SpendPlaceID = -1;
            var dlg = new dlgRepBankJL();
            dlg.Setup();
            var bank = dlg.Controls.Find("cbxBank", true).OfType<ComboBox>().Single();
            var account = dlg.Controls.Find("cbxBankAccount", true).OfType<ComboBox>().Single();
            Assert.Equal(new[] { "Sparkasse", "Volksbank" }, bank.Items.Cast<object>().Select(bank.GetItemText));
            Assert.Equal(new[] { "Giro" }, account.Items.Cast<object>().Select(account.GetItemText));
            bank.SelectedIndex = 1;
            Assert.Equal(new[] { "Spar" }, account.Items.Cast<object>().Select(account.GetItemText));
            Assert.Equal(8, Functions.ComboSelValue((pComponents.pMultiColumnCombo)account));
        }
    }
}

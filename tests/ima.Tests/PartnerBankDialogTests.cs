using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A partner's bank accounts: one saved from the partner's account list (dlgPartnerBankList, as dlgPartnerSimple
    /// opens it) through dlgPartnerBank with its bank (bank_master_data) and currency, reopened with them; a SWIFT code
    /// another account has (spaces, dashes and dots not counting) asks first.
    /// </summary>
    public class PartnerBankDialogTests : DialogTest
    {
        public PartnerBankDialogTests() : base("PartnerBankAccount", "bank_master_data", "currency", "Employee")
        {
            Sql("INSERT INTO bank_master_data (id, ce_banka_sifra, ce_banka_naziv) VALUES (1, 'KOMBCZPP', 'Komercni banka'), (2, 'GIBACZPX', 'Ceska sporitelna')");
            Sql("INSERT INTO currency (id, sign, name) VALUES (1, 'CZK', 'Koruna'), (2, 'EUR', 'Euro')");
        }

        static pComponents.pMultiColumnCombo Combo(Form dlg, string name) => (pComponents.pMultiColumnCombo)dlg.Controls.Find(name, true).Single();

        [Fact]
        public void AnAccountIsSavedForThePartnerWithItsBankAndCurrencyAndReopened()
        {
            var dlg = new dlgPartnerBank();
            Assert.Equal(0, dlg.Setup(-1, 40, -1));
            dlg.Show();
            Functions.SetComboValue(Combo(dlg, "cbxBank"), 2);
            Functions.SetComboValue(Combo(dlg, "cbxCurrency"), 2);
            Assert.Equal(0, Ok(dlg, "tSWIFTID", "GIBACZPX", "tbPartnerBankAccountNumber", "1234/0800", "tbPartnerBankAccountIban", "CZ65 0800 0000 0012 3400 0000"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "40||GIBACZPX|1234/0800|CZ65 0800 0000 0012 3400 0000|2|2" },
                Table("SELECT PartnerID, EmployeeID, SwiftID, PartnerBankAccountNumber, PartnerBankAccountIban, BankID, CurrencyID FROM PartnerBankAccount"));

            dlg = new dlgPartnerBank();
            Assert.Equal(0, dlg.Setup((int)Rows("SELECT PartnerBankAccountID FROM PartnerBankAccount")[0][0], 40, -1));
            Assert.Equal("1234/0800", Text(dlg, "tbPartnerBankAccountNumber"));
            Assert.Equal(2, Functions.ComboSelValue(Combo(dlg, "cbxBank")));
            Assert.Equal(2, Functions.ComboSelValue(Combo(dlg, "cbxCurrency")));
        }

        [Fact]
        public void ASwiftCodeAnotherAccountHasAsksFirst()
        {
            Sql("INSERT INTO PartnerBankAccount (PartnerID, SwiftID) VALUES (41, 'KOMB-CZ.PP')");
            var dlg = new dlgPartnerBank();
            dlg.Setup(-1, 40, -1);
            dlg.Show();
            Dialogs.Answer(DialogResult.No, out int shown, () => Ok(dlg, "tSWIFTID", "KOMB CZPP"));
            Assert.Equal(1, shown);
            Assert.Single(Rows("SELECT * FROM PartnerBankAccount"));

            Dialogs.Answer(DialogResult.Yes, out shown, () => Ok(dlg, "tSWIFTID", "KOMB CZPP"));
            Assert.Equal(2, Rows("SELECT * FROM PartnerBankAccount").Count);
        }
    }
}

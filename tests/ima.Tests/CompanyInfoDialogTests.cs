using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The company's data (dlgCompanyInfo): Setup shows the stored company row (its password field decrypted) and OK
    /// writes the company list row and the deposit setting; its cash desk, bank account and daily balance report dialogs
    /// store their rows and hand back the new key.
    /// </summary>
    public class CompanyInfoDialogTests : DialogTest
    {
        public CompanyInfoDialogTests() : base("tblCompanyInfo", "tblCompanyContacts", "tblCompanyBankAccounts", "PayrollCompanyType", "countries",
            "ftbl_coinfo", "system", "ftbl_comp_bankaccounts", "cash_desk_names", "ftbl_cash_desk", "ftbl_daily_balance_header") { }

        [Fact]
        public void TheCompanyIsShownAndItsDataSaved()
        {
            Sql("INSERT INTO tblCompanyInfo (office, name, email) VALUES ('" + Utils.EncodeDecode.EncryptNew("geheim", GV.gv.EncodePwd) + "', 'Firma', 'a@b.hu')");
            Sql("INSERT INTO ftbl_coinfo (CompNm1) VALUES ('alt')");
            Sql("INSERT INTO system (systemName, systemContent) VALUES ('COMPANYDEPOSIT', '0'), ('ConfirmSimplifiedInvoice', '')");
            var dlg = new dlgCompanyInfo();
            Assert.Equal(0, dlg.Setup());
            Assert.Equal("Firma", Text(dlg, "txtName"));
            Assert.Equal("a@b.hu", Text(dlg, "txtMail"));
            Assert.Equal("geheim", Text(dlg, "txtOffice"));

            Assert.Equal(0, Ok(dlg, "txCompanyNm", "Neu Kft", "txDepoAmnt", "150"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "Neu Kft" }, Table("SELECT CompNm1 FROM ftbl_coinfo"));
            Assert.Equal(new[] { "COMPANYDEPOSIT|150|M", "ConfirmSimplifiedInvoice||A" }, Table("SELECT systemName, systemContent, systemRowState FROM system ORDER BY systemName"));
            Assert.Equal("150", SettingsFromDB.sett1_billcity_companyid);
        }

        [Fact]
        public void EachCompanyFieldIsSavedInItsOwnColumn()
        {
            Sql("INSERT INTO ftbl_coinfo (CompNm1) VALUES ('alt')");
            var dlg = new dlgCompanyInfo();
            dlg.Setup();
            Assert.Equal(0, Ok(dlg, "txCompCity", "Sofia", "txCompAdd", "Vitosha 1", "txCompTel1", "0888", "txCompEmail", "a@b.bg"));
            Assert.Equal(new[] { "Sofia|Vitosha 1|0888|a@b.bg" }, Table("SELECT CompCity, CompAdd, CompTel1, CompEmail FROM ftbl_coinfo"));
        }

        [Fact]
        public void EachMenuPageListsItsRows()
        {
            Sql("CREATE TABLE ftbl_taxperiods (Recid INT AUTO_INCREMENT PRIMARY KEY, PeriodFrom INT, PeriodTo INT)");
            Sql("INSERT INTO ftbl_taxperiods (PeriodFrom, PeriodTo) VALUES (20230101, 20231231), (20240101, 20241231), (20250101, 20251231)");
            Sql("INSERT INTO ftbl_coinfo (CompNm1) VALUES ('Firma')");
            Sql("INSERT INTO cash_desk_names (cash_desk_name_desc) VALUES ('Kasse 1')");
            Sql("INSERT INTO ftbl_cash_desk (cash_desk_name_id, starting_date, is_active) VALUES (1, CURDATE(), 1)");
            var dlg = new dlgCompanyInfo();
            dlg.Setup();
            dlg.Show();
            var pages = (TabControl)dlg.Controls.Find("pageDlgLeftMenu", true).Single();
            DataGridView Grid(string name) => (DataGridView)dlg.Controls.Find(name, true).Single();
            pages.SelectedIndex = 1;
            Assert.Equal(2, Grid("gvTaxPeriod").Rows.Count);
            pages.SelectedIndex = 2;
            Assert.Equal(1, Grid("gvCompany").Rows.Count);
            pages.SelectedIndex = 4;
            Assert.Equal(1, Grid("gvOwnerDesks").Rows.Count);
        }

        [Fact]
        public void ACashDeskNeedsItsNameAndIsStored()
        {
            Sql("INSERT INTO cash_desk_names (cash_desk_name_desc) VALUES ('Kasse 1')");
            var dlg = new dlgCashDesks();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg));
            Assert.Empty(Rows("SELECT * FROM ftbl_cash_desk"));
            Assert.Equal(0, Ok(dlg, "cmbCashDesk", 1, "chkActive", true));
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "1|True" }, Table("SELECT cash_desk_name_id, is_active FROM ftbl_cash_desk"));
        }

        [Fact]
        public void ABankAccountAndADailyBalanceReportAreStoredAndReloaded()
        {
            var bank = new dlgOwnerBankAccounts();
            bank.Setup(-1);
            Assert.Equal(0, Ok(bank, "txtBankName", "OTP", "txtIBAN", "HU42117730161111101800000000"));
            Assert.Equal(new[] { "1|OTP|HU42117730161111101800000000|5" }, Table("SELECT recid, bank_name, IBAN, createuserid FROM ftbl_comp_bankaccounts"));
            var edit = new dlgOwnerBankAccounts();
            Assert.Equal(0, edit.Setup(1));
            Assert.Equal("OTP", Text(edit, "txtBankName"));

            var report = new dlgDailyBalance();
            report.Setup(-1);
            Assert.Equal(0, Ok(report, "txtReportNumber", "7"));
            Assert.Equal(new[] { "1|7" }, Table("SELECT recid, REPORT_NUMBER FROM ftbl_daily_balance_header"));
        }
    }
}

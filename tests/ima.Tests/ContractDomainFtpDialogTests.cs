using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A contract's FTP domain (dlgContractDomainFtp) as dlgContract opens it: stored for the contract with its online
    /// storage and its password encrypted, reopened with the password readable; a domain without a name is refused.
    /// </summary>
    public class ContractDomainFtpDialogTests : DialogTest
    {
        public ContractDomainFtpDialogTests() : base("contract_domain_ftp", "OnlineStorages", "W_MeasureUnits", "M_UnitGroup", "M_CountryBaseUnit")
        {
            Sql("INSERT INTO OnlineStorages (ID, Description) VALUES (3, 'Cloud A')");
        }

        [Fact]
        public void ADomainIsStoredWithItsStorageAndEncryptedPassword()
        {
            var dlg = new dlgContractDomainFtp();
            Assert.Equal(0, dlg.Setup(-1, 9));
            Assert.Equal(1, Ok(dlg, "txtDomc", "ftp.example.com"));
            Assert.Equal(0, Ok(dlg, "txtNazov", "Backup", "txtPsw", "geheim", "cboOnlineStorage", 1));
            Assert.Equal(new[] { "1|9|Backup|ftp.example.com|3" }, Table("SELECT ID, ContractID, Name, Host, OnlineStorageID FROM contract_domain_ftp"));
            Assert.Empty(Table("SELECT ID FROM contract_domain_ftp WHERE Psw = 'geheim'"));

            dlg = new dlgContractDomainFtp();
            Assert.Equal(0, dlg.Setup(1, 9));
            Assert.Equal("geheim", Text(dlg, "txtPsw"));
            Assert.Equal("Cloud A", Text(dlg, "cboOnlineStorage"));
        }

        [Fact]
        public void ADomainIsReopenedWithTheUnitItWasSavedWith()
        {
            GV.gv.UserData.LanguageID = 2;
            Sql("INSERT INTO M_UnitGroup (ID, GroupCode) VALUES (1, 'STORAGE')");
            Sql("INSERT INTO M_CountryBaseUnit (ID) VALUES (2)");
            Sql("INSERT INTO W_MeasureUnits (UnitOfMeasure, UM_Desc, GroupID, CountryID, Multiplier) VALUES (1, 'MB', 1, 0, 1), (2, 'GB', 1, 2, 1024)");
            var dlg = new dlgContractDomainFtp();
            Assert.Equal(0, dlg.Setup(-1, 9));
            Assert.Equal(0, Ok(dlg, "txtNazov", "Backup", "edtSortID", "2", "cbUM", 1));

            dlg = new dlgContractDomainFtp();
            Assert.Equal(0, dlg.Setup(1, 9));
            Assert.Equal("GB", Text(dlg, "cbUM"));
        }
    }
}

using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A contract's e-mail setting (dlgContractDomainEmail) as the contract dialog opens it: it stores the mail service,
    /// the port, the password (encrypted), the manual rate and that rate converted by the chosen unit's multiplier;
    /// a second setting on the same port of the same contract is refused.
    /// </summary>
    public class ContractEmailDialogTests : DialogTest
    {
        public ContractEmailDialogTests() : base("contract_email", "OnlineStorages", "W_MeasureUnits", "M_UnitGroup", "M_CountryBaseUnit")
        {
            Sql("INSERT INTO OnlineStorages (ID, Description) VALUES (2, 'Mail host')");
            Sql("INSERT INTO M_UnitGroup (ID, GroupCode) VALUES (1, 'SyriLor')");
            Sql("INSERT INTO W_MeasureUnits (UnitOfMeasure, UM_Desc, GroupID, CountryID, Multiplier) VALUES (3, 'EUR', 1, 0, 2)");
        }

        static dlgContractDomainEmail Open()
        {
            var dlg = new dlgContractDomainEmail();
            Assert.Equal(0, dlg.Setup(-1, 7));
            dlg.Show();
            dlg.Controls.Find("cbxMailService", true).OfType<ComboBox>().Single().SelectedValue = 2;
            dlg.Controls.Find("cbxUnitIdEurConversion", true).OfType<ComboBox>().Single().SelectedValue = 3;
            return dlg;
        }

        [Fact]
        public void TheSettingIsStoredWithItsRateConvertedByTheUnit()
        {
            var dlg = Open();
            Assert.Equal(0, Ok(dlg, "cbxMailServerPort", "587", "txtPassword", "secret", "cbxExtchRateManual", "2.5"));
            Assert.Equal(new[] { "7|587|2|2.500000|3|5.000000" },
                Table("SELECT ContractID, MailServerPort, MailServerTypeID, Base_ExchangeRate1_ID, Base_Unit_ID2, Amortization_ExchangeRate1_ID FROM contract_email"));
            Assert.NotEqual("secret", Table("SELECT MailServerPassword FROM contract_email").Single());
        }

        [Fact]
        public void ASecondSettingOnTheSamePortOfTheContractIsRefused()
        {
            Sql("INSERT INTO contract_email (ContractID, MailServerPort) VALUES (7, 587)");
            var dlg = Open();
            Assert.Equal(1, Ok(dlg, "cbxMailServerPort", "587"));
            Assert.Single(Rows("SELECT * FROM contract_email"));
        }
    }
}

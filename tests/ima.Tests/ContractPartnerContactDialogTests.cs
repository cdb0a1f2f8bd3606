using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A contract's partner contact (dlgContractPartnerContact) as dlgMaintenanceContract opens it: only the partner's own
    /// contacts are offered (a deleted one with its date); the chosen one is stored for the contract and changed in place.
    /// </summary>
    public class ContractPartnerContactDialogTests : DialogTest
    {
        public ContractPartnerContactDialogTests() : base("partner_contacts", "contract_partner_contact")
        {
            Sql("INSERT INTO partner_contacts (PartnerID, FullName, DelDate) VALUES (3, 'Kovács Anna', NULL), (4, 'Szabó Éva', NULL), (3, 'Nagy Béla', 20240101)");
        }

        static System.Windows.Forms.ComboBox Combo(System.Windows.Forms.Form dlg) => (System.Windows.Forms.ComboBox)dlg.Controls.Find("plkpContact", true)[0];

        [Fact]
        public void APartnersContactIsLinkedToTheContractAndChanged()
        {
            var dlg = new dlgContractPartnerContact();
            Assert.Equal(0, dlg.Setup(-1, 3, 9));
            Assert.Equal(3, Combo(dlg).Items.Count);
            Assert.Equal(0, Ok(dlg, "plkpContact", 2));

            dlg = new dlgContractPartnerContact();
            Assert.Equal(0, dlg.Setup(1, 3, 9));
            Assert.Equal("Nagy Béla (20240101)", Combo(dlg).Text);
            Assert.Equal(0, Ok(dlg, "plkpContact", 1));
            Assert.Equal(new[] { "1|9|1" }, Table("SELECT ID, ContractID, ContactID FROM contract_partner_contact"));
        }
    }
}

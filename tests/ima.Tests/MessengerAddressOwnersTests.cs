using Xunit;

namespace ima.Tests
{
    /// <summary>dlgMessengerAddress for its other owners: an address-book entry's or a bank account's address saved under that owner alone.</summary>
    public class MessengerAddressOwnersTests : DialogTest
    {
        public MessengerAddressOwnersTests() : base("messengers", "contact_messengers")
        {
            Sql("INSERT INTO messengers (name) VALUES ('Signal')");
        }

        [Fact]
        public void AnAddressBookEntrysAndABankAccountsAddressesAreSavedUnderTheirOwner()
        {
            var dlg = new dlgMessengerAddress();
            Assert.Equal(0, dlg.Setup(-1));
            dlg.AddressID = 8;
            Assert.Equal(0, Ok(dlg, "txtName", "Büro", "txtAddress", "+43 1", "cbxMessenger", 1));
            dlg = new dlgMessengerAddress();
            dlg.Setup(-1);
            dlg.BankAccID = 6;
            Ok(dlg, "txtName", "Bank", "txtAddress", "+43 2", "cbxMessenger", 1);
            Assert.Equal(new[] { "1|||8|Büro|+43 1|1", "2||6||Bank|+43 2|1" }, Table("SELECT * FROM contact_messengers"));
        }
    }
}

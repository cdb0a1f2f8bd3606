using Xunit;

namespace ima.Tests
{
    /// <summary>The messenger addresses as ucMessengerAddress opens them: an address saved with its messenger for the owner the list hands on, reopened by its id and edited in place.</summary>
    public class MessengerAddressDialogTests : DialogTest
    {
        public MessengerAddressDialogTests() : base("messengers", "contact_messengers")
        {
        }

        [Fact]
        public void AnAddressIsSavedWithItsMessengerForItsEmployeeAndEditedInPlace()
        {
            Sql("INSERT INTO messengers (name) VALUES ('Signal'), ('Threema')");
            var dlg = new dlgMessengerAddress();
            Assert.Equal(0, dlg.Setup(-1));
            dlg.EmployeeID = 3;
            Assert.Equal(0, Ok(dlg, "txtName", "privat", "txtAddress", "+43 1 234", "cbxMessenger", 2));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgMessengerAddress();
            Assert.Equal(0, dlg.Setup(1));
            dlg.EmployeeID = 3;
            Assert.Equal("+43 1 234", Text(dlg, "txtAddress"));
            Assert.Equal(0, Ok(dlg, "txtName", "dienstlich"));
            Assert.Equal(new[] { "1|3|||dienstlich|+43 1 234|2" }, Table("SELECT * FROM contact_messengers"));
        }
    }
}

using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The simple contact person dialogs: a partner's new contact (from the event and ticket dialogs), linked through the
    /// partner's newest register row or a new one; an address's contact (from the partner contacts), saved with its
    /// address link and e-mail, edited in place; both refused without name and surname.
    /// </summary>
    public class ContactPersonDialogsTests : DialogTest
    {
        public ContactPersonDialogsTests() : base("tpartner_contactperson", "tpartner_contactperson_app", "tbl_contact_persons", "tbl_contact_persons_address", "tbl_emails")
        {
            Sql("INSERT INTO tpartner_contactperson_app (date_act, partner_id) VALUES ('2024-01-01', 3), ('2024-02-01', 3), ('2023-01-01', 3)");
        }

        static int NewPartnerContact(int partner, params object[] nameValue)
        {
            var dlg = new HotelEvents.dlgContactPersonSimple();
            Assert.Equal(0, dlg.Setup(-1));
            dlg.partner_id = partner;
            return Ok(dlg, nameValue);
        }

        [Fact]
        public void APartnersNewContactIsLinkedThroughItsNewestRegisterRowOrANewOne()
        {
            Assert.Equal(1, NewPartnerContact(3, "pTextBox1", "Eva", "pTextBox3", " "));
            Assert.Equal(0, NewPartnerContact(3, "pTextBox1", "Eva", "pTextBox3", "Novak", "pTextBox2", "0900"));
            Assert.Equal(0, NewPartnerContact(4, "pTextBox1", "Jan", "pTextBox3", "Horak"));
            Assert.Equal(new[] { "1|Eva|Novak|0900", "2|Jan|Horak|" }, Table("SELECT * FROM tpartner_contactperson"));
            Assert.Equal(new[] { "1|3|", "2|3|1", "3|3|", "4|4|2" }, Table("SELECT id, partner_id, cpcom_id FROM tpartner_contactperson_app"));
        }

        [Fact]
        public void AnAddresssContactIsSavedWithItsLinkAndEmailAndEditedInPlace()
        {
            var dlg = new GeneralForms.dlgContactPersonSimple();
            Assert.Equal(0, dlg.Setup(-1, 6));
            Assert.Equal(1, Ok(dlg, "cName", "Eva"));
            Assert.Equal(0, Ok(dlg, "cName", "Eva", "cSurname", "Novak", "cTelephone", "0900", "cEmail", "eva@example.org"));
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "1|6" }, Table("SELECT * FROM tbl_contact_persons_address"));
            Assert.Equal(new[] { "1|1|eva@example.org" }, Table("SELECT * FROM tbl_emails"));

            Sql("UPDATE tbl_contact_persons SET email = 'eva@example.org', email_id = 1");
            dlg = new GeneralForms.dlgContactPersonSimple();
            Assert.Equal(0, dlg.Setup(1, 6));
            Assert.Equal("Novak", Text(dlg, "cSurname"));
            Assert.Equal(0, Ok(dlg, "cTelephone", "0911", "cEmail", "eva.novak@example.org"));
            Assert.Equal(new[] { "1|Eva|Novak|0911" }, Table("SELECT id, name, surname, telephone FROM tbl_contact_persons"));
            Assert.Equal(new[] { "1|1|eva.novak@example.org" }, Table("SELECT * FROM tbl_emails"));
        }

        [Fact]
        public void ANewMainContactOfASiteLeavesTheOtherSitesContactsAlone()
        {
            Sql("CREATE TABLE Contacts_ContactPerson (ContactPersonID INT AUTO_INCREMENT PRIMARY KEY, InsertBy VARCHAR(50), InsertTime DATETIME, LName VARCHAR(50), FName VARCHAR(50), IsMain BOOL, SiteID INT, BankTypeID INT, BankAccID INT)");
            Sql("INSERT INTO Contacts_ContactPerson (LName, FName, IsMain, SiteID) VALUES ('Horak', 'Jan', 1, 1), ('Novak', 'Eva', 1, 2)");
            var dlg = new dlgContactPerson();
            Assert.Equal(0, dlg.Setup(-1));
            dlg.SiteID = 1;
            Assert.Equal(0, Ok(dlg, "txtFName", "Petr", "txtLName", "Dvorak", "chkPerson", true));
            Assert.Equal(new[] { "1|False|1", "2|True|2", "3|True|1" }, Table("SELECT ContactPersonID, IsMain, SiteID FROM Contacts_ContactPerson ORDER BY ContactPersonID"));
        }
    }
}

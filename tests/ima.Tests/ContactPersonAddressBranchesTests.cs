using Xunit;

namespace ima.Tests
{
    /// <summary>dlgContactPersonSimple's other branches: a new person without an address numbered one above the highest and given no link; a loaded person without an e-mail row gets one.</summary>
    public class ContactPersonAddressBranchesTests : DialogTest
    {
        public ContactPersonAddressBranchesTests() : base("tbl_contact_persons", "tbl_contact_persons_address", "tbl_emails")
        {
            Sql("INSERT INTO tbl_contact_persons (id, name, surname) VALUES (41, 'Jan', 'Horak')");
        }

        [Fact]
        public void ANewPersonWithoutAddressIsNumberedAfterTheHighestAndNotLinked()
        {
            var dlg = new GeneralForms.dlgContactPersonSimple();
            Assert.Equal(0, dlg.Setup(-1, -1));
            Assert.Equal(0, Ok(dlg, "cName", "Eva", "cSurname", "Novak", "cEmail", "eva@example.org"));
            Assert.Equal(new[] { "41|Jan|Horak", "42|Eva|Novak" }, Table("SELECT id, name, surname FROM tbl_contact_persons ORDER BY id"));
            Assert.Empty(Rows("SELECT * FROM tbl_contact_persons_address"));
            Assert.Equal(new[] { "1|42|eva@example.org" }, Table("SELECT * FROM tbl_emails"));
        }

        [Fact]
        public void ALoadedPersonWithoutEmailRowGetsOne()
        {
            var dlg = new GeneralForms.dlgContactPersonSimple();
            Assert.Equal(0, dlg.Setup(41, 6));
            Assert.Equal(0, Ok(dlg, "cEmail", "jan@example.org"));
            Assert.Equal(new[] { "1|41|jan@example.org" }, Table("SELECT * FROM tbl_emails"));
            Assert.Empty(Rows("SELECT * FROM tbl_contact_persons_address"));
        }
    }
}

using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A partner's address (dlgAddress) as the partner's address list (ima/ucAddressPartner) opens it: Setup inserts the
    /// address row with its type flag at once, OK saves the fields into it for the partner, and a dialog left without OK
    /// removes the row again.
    /// </summary>
    public class AddressDialogTests : DialogTest
    {
        public AddressDialogTests() : base("Address", "AddressGroup", "bankstate", "SAPWarehouseAliases", "countries", "Employee", "AddressZone")
        {
        }

        static dlgAddress Open(int id)
        {
            var dlg = new dlgAddress();
            dlg.displayType = SysEnums.seAddressDisplayType.adt_invoice;
            dlg.PartnerID = 12;
            dlg.fromPartner = true;
            Assert.Equal(0, dlg.Setup(id, true, false));
            return dlg;
        }

        [Fact]
        public void AnInvoiceAddressIsSavedForItsPartnerAndShownAgain()
        {
            var dlg = Open(-1);
            Assert.Equal(new[] { "1|True|False|False" }, Table("SELECT iEntityID, bInvoice, bPayer, bMain FROM Address"));
            Assert.Equal(0, Ok(dlg, "c2957eb74009ce2cda46f0480803ad3de", "Kovács Kft.", "ceafd77490e3f2a51a28214641dc62e0b", true,
                "c9beb6579dc52c3826eed782d1264e0f6", "Kossuth utca", "c2b22d7ee64f03c55f07b60070b592b24", "12/B", "cebc30511626c24c835ac7a0d45064f1c", "info@kovacs.hu"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            dlg.Close();
            Assert.Equal(new[] { "1|Kovács Kft.|Kossuth utca|12/B|info@kovacs.hu|12|True" },
                Table("SELECT iEntityID, sPartnerName, sStreet, sStreetNo, sEMail, iPartner, bInvoice FROM Address"));

            dlg = Open(1);
            dlg.Show();
            Assert.Equal("Kovács Kft.", Text(dlg, "c2957eb74009ce2cda46f0480803ad3de"));
            Assert.Equal("Kossuth utca", Text(dlg, "c9beb6579dc52c3826eed782d1264e0f6"));
        }

        [Fact]
        public void WithoutItsStreetBoxTheStreetIsNotSavedAndANewAddressLeftWithoutOkIsRemoved()
        {
            var dlg = Open(-1);
            Assert.Equal(0, Ok(dlg, "c2957eb74009ce2cda46f0480803ad3de", "Szabó Bt.", "ceafd77490e3f2a51a28214641dc62e0b", false,
                "c9beb6579dc52c3826eed782d1264e0f6", "Kossuth utca"));
            dlg.Close();
            Assert.Equal(new[] { "Szabó Bt.|" }, Table("SELECT sPartnerName, IFNULL(sStreet, '') FROM Address"));

            dlg = Open(-1);
            Assert.Equal(2, Rows("SELECT * FROM Address").Count);
            dlg.Show();
            dlg.Close();
            Assert.Equal(new[] { "1" }, Table("SELECT iEntityID FROM Address"));
        }
    }
}

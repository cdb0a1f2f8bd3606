using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A vendor posting group (dlgVendorPostingGroup, as frmVendorPostingGroup opens it): stored in
    /// ima_VendorPostingGroups with its new key read back, reopened and edited in place; a group saved as the
    /// default takes the mark from the one before; without a name nothing is stored.
    /// </summary>
    public class VendorPostingGroupDialogTests : DialogTest
    {
        public VendorPostingGroupDialogTests() : base("ima_VendorPostingGroups")
        {
        }

        [Fact]
        public void AGroupIsStoredAndTheLastDefaultKeepsTheMark()
        {
            var dlg = new dlgVendorPostingGroup();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txtName", "Domestic", "chkDefault", true));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);

            dlg = new dlgVendorPostingGroup();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txtName", "Foreign", "chkDefault", true));
            Assert.Equal(new[] { "1|Domestic|False", "2|Foreign|True" }, Table("SELECT ID, Name, `Default` FROM ima_VendorPostingGroups ORDER BY ID"));

            dlg = new dlgVendorPostingGroup();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Domestic", Text(dlg, "txtName"));
            Assert.Equal(0, Ok(dlg, "txtName", "Domestic EU"));
            Assert.Equal(new[] { "1|Domestic EU|False", "2|Foreign|True" }, Table("SELECT ID, Name, `Default` FROM ima_VendorPostingGroups ORDER BY ID"));
        }

        [Fact]
        public void WithoutANameNothingIsStored()
        {
            var dlg = new dlgVendorPostingGroup();
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "txtName", " "));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM ima_VendorPostingGroups"));
        }
    }
}

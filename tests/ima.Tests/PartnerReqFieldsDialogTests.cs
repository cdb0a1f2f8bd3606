using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A partner's required fields (dlgPartnerReqFields): a customer is offered the customer posting groups
    /// (tblCustomerPostingGroup) and a vendor the vendor posting groups (ima_VendorPostingGroups), each without the
    /// deleted ones; the other kind's combo is hidden.
    /// </summary>
    public class PartnerReqFieldsDialogTests : DialogTest
    {
        public PartnerReqFieldsDialogTests() : base("tblCustomerPostingGroup", "ima_VendorPostingGroups")
        {
            Sql("INSERT INTO tblCustomerPostingGroup (rowID, Code, DELETED) VALUES (1, 'DOM', 0), (2, 'EU', 0), (3, 'OLD', 1)");
            Sql("INSERT INTO ima_VendorPostingGroups (ID, Name) VALUES (7, 'Suppliers')");
        }

        static ComboBox Combo(Form dlg, string name) => (ComboBox)dlg.Controls.Find(name, true).Single();

        [Fact]
        public void ACustomerIsOfferedTheCustomerPostingGroupsAndAVendorTheVendorOnes()
        {
            var dlg = new dlgPartnerReqFields();
            dlg.Setup(true, false);
            dlg.Show();
            Assert.True(Combo(dlg, "cbxCPG").Visible);
            Assert.False(Combo(dlg, "cbxVPG").Visible);
            // The empty row first, then the groups by code.
            Assert.Equal(3, Combo(dlg, "cbxCPG").Items.Count);
            Combo(dlg, "cbxCPG").SelectedIndex = 2;
            Assert.Equal(2, Functions.ComboSelValue((pComponents.pComboBox)Combo(dlg, "cbxCPG")));
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);

            dlg = new dlgPartnerReqFields();
            dlg.Setup(false, true);
            dlg.Show();
            Assert.False(Combo(dlg, "cbxCPG").Visible);
            Assert.True(Combo(dlg, "cbxVPG").Visible);
            Combo(dlg, "cbxVPG").SelectedIndex = 1;
            Assert.Equal(7, Functions.ComboSelValue((pComponents.pComboBox)Combo(dlg, "cbxVPG")));
        }
    }
}

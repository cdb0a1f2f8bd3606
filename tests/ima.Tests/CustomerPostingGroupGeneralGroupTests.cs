using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgCustomerPostingGroup beyond its code and default flag: the general posting group chosen in its combo is
    /// stored, shown again and cleared to none; a user without the right to add posting groups opens none.
    /// </summary>
    public class CustomerPostingGroupGeneralGroupTests : DialogTest
    {
        public CustomerPostingGroupGeneralGroupTests() : base("tblCustomerPostingGroup", "tblGeneralPostingGroup")
        {
            Sql("INSERT INTO tblGeneralPostingGroup (Code) VALUES ('INLAND'), ('AUSLAND')");
            Sql("INSERT INTO tblCustomerPostingGroup (Code) VALUES ('EU')");
        }

        [Fact]
        public void TheGeneralPostingGroupIsStoredShownAgainAndClearedToNone()
        {
            var dlg = new dlgCustomerPostingGroup();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal(0, Ok(dlg, "cmbGeneralPostingGroup", 2));
            Assert.Equal(new[] { "EU|2" }, Table("SELECT Code, fkidGeneralPostingGroup FROM tblCustomerPostingGroup"));

            dlg = new dlgCustomerPostingGroup();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal(2, ((ComboBox)dlg.Controls.Find("cmbGeneralPostingGroup", true)[0]).SelectedValue);
            Assert.Equal(0, Ok(dlg, "cmbGeneralPostingGroup", 0));
            Assert.Equal(new[] { "EU|" }, Table("SELECT Code, fkidGeneralPostingGroup FROM tblCustomerPostingGroup"));
        }

        [Fact]
        public void WithoutTheRightToAddPostingGroupsNoneIsOpened()
        {
            GV.gv.UserData.isSupport = false;
            var dlg = new dlgCustomerPostingGroup();
            Assert.Equal(-3, Dialogs.Answer(DialogResult.OK, out int shown, () => dlg.Setup(1)));
            Assert.Equal(1, shown);
            Assert.Equal("", Text(dlg, "txtCode"));
        }
    }
}

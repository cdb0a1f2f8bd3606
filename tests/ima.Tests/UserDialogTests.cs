using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A new user as frmUser opens dlgUser: its login, password and e-mail are stored in user under the company
    /// that version names; a user without a login name or with a wrong e-mail address is refused.
    /// </summary>
    public class UserDialogTests : DialogTest
    {
        public UserDialogTests() : base("user", "version", "visibility_settings")
        {
            Sql(Regex.Match(ImaSql, "ALTER TABLE user ADD COLUMN IF NOT EXISTS Company_ID [^;]*").Value);
            Sql("ALTER TABLE version ADD COLUMN IF NOT EXISTS Company_ID INT");
            Sql("INSERT INTO version (VersionID, Company_ID) VALUES (1, 7)");
        }

        [Fact]
        public void ANewUserIsSavedWithItsLoginPasswordAndEmail()
        {
            var dlg = new nsUser.dlgUser();
            Assert.Equal(0, Ok(dlg, "edName", "kovacs", "edPWD", "titok", "edEmail", "kovacs@example.hu"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "7|1|kovacs|titok|kovacs@example.hu" }, Table("SELECT Company_ID, User_Data_ID, loginname, name, Email FROM user"));
        }

        [Fact]
        public void AUserWithoutALoginNameOrWithAWrongEmailIsRefused()
        {
            var dlg = new nsUser.dlgUser();
            Assert.Equal(1, Ok(dlg, "edName", " ", "edPWD", "titok"));
            Assert.Equal(1, Ok(dlg, "edName", "kovacs", "edEmail", "kovacs@"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Table("SELECT ID FROM user"));
        }
    }
}

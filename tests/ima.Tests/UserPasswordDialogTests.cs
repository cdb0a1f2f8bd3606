using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Changing one's password (dlgUserPassword, as frmHome's password button opens it): with the current password
    /// right and the new one typed twice alike, the new one is stored as the log-in reads it and the user need not
    /// change it any more; a wrong current password or two different new ones change nothing.
    /// </summary>
    public class UserPasswordDialogTests : DialogTest
    {
        static string Encrypt(string password) => Utils.EncodeDecode.EncryptNew(password, GV.gv.EncodePwd);

        public UserPasswordDialogTests() : base("users")
        {
            Sql("INSERT INTO users (ID, Login, Password, ChangePwd) VALUES (5, 'anna', '" + Encrypt("old") + "', 1)");
        }

        [Fact]
        public void TheNewPasswordIsStoredAsTheLogInReadsIt()
        {
            var dlg = new dlgUserPassword();
            Assert.Equal(0, dlg.Setup(5, true));
            Assert.Equal(0, Ok(dlg, "txtOldPassword", "old", "txtNewPassword", "secret", "txtRepeatPassword", "secret"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { Encrypt("secret") + "|False" }, Table("SELECT Password, ChangePwd FROM users"));
        }

        [Fact]
        public void AWrongCurrentPasswordOrTwoDifferentNewOnesChangeNothing()
        {
            var dlg = new dlgUserPassword();
            dlg.Setup(5, true);
            Assert.Equal(1, Ok(dlg, "txtOldPassword", "wrong", "txtNewPassword", "secret", "txtRepeatPassword", "secret"));
            Assert.Equal(1, Ok(dlg, "txtOldPassword", "old", "txtNewPassword", "secret", "txtRepeatPassword", "secrets"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(new[] { Encrypt("old") + "|True" }, Table("SELECT Password, ChangePwd FROM users"));
        }
    }
}

using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>A user's login limits as dlgUser opens them: the allowed IP addresses and the login intervals, each added for the user, reopened by its id and edited in place.</summary>
    public class UserLoginDialogsTests : DialogTest
    {
        public UserLoginDialogsTests() : base("UserLoginIP", "user_login_interval")
        {
        }

        [Fact]
        public void AnIpIsSavedForItsUserAndEditedInPlace()
        {
            var dlg = new dlgUserLoginIP { userID = 8 };
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txtIp", "10.0.0.1"));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgUserLoginIP { userID = 8 };
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("10.0.0.1", Text(dlg, "txtIp"));
            Assert.Equal(0, Ok(dlg, "txtIp", "10.0.0.2"));
            Assert.Equal(new[] { "1|8|10.0.0.2|5" }, Table("SELECT ID, UserID, IP, CreateUserID FROM UserLoginIP"));
        }

        [Fact]
        public void AnEmptyIpIsRefused()
        {
            var dlg = new dlgUserLoginIP { userID = 8 };
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "txtIp", " "));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
        }

        [Fact]
        public void AnIntervalIsSavedForItsUserAndTheWholeDayBoxSpansTheDay()
        {
            var dlg = new dlgUserLoginInterval { userID = 8 };
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "ptName", "Montag", "pCmbDays", 1, "pChkIsActive", true));
            Assert.Equal(1, dlg.recID);

            dlg = new dlgUserLoginInterval { userID = 8 };
            Assert.Equal(0, dlg.Setup(1));
            Assert.True(((CheckBox)dlg.Controls.Find("pChkIsActive", true)[0]).Checked);
            Assert.Equal(0, Ok(dlg, "ptName", "Wochenanfang"));
            Assert.Equal(new[] { "1|8|5|Wochenanfang|dow_mon|0|235959" }, Table("SELECT ID, User_ID, Update_UserID, DayName, Day, From_time, To_time FROM user_login_interval"));
        }
    }
}

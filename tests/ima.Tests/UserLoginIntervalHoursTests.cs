using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgUserLoginInterval from the user's login rules: an interval needs its day; one of set hours (not all day) is
    /// saved with them and reopens with the hours open to edit.
    /// </summary>
    public class UserLoginIntervalHoursTests : DialogTest
    {
        public UserLoginIntervalHoursTests() : base("user_login_interval")
        {
        }

        static pComponents.pSpecialDateTimePicker Time(Form dlg, string name) => Picker(dlg, name);

        [Fact]
        public void AnIntervalWithoutDayIsRefused()
        {
            var dlg = new dlgUserLoginInterval { userID = 8 };
            dlg.Setup(-1);
            Assert.Equal(1, Ok(dlg, "ptName", "Montag", "pCmbDays", 0));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM user_login_interval"));
        }

        [Fact]
        public void AnIntervalOfSetHoursIsSavedAndReopensWithItsHoursOpen()
        {
            var dlg = new dlgUserLoginInterval { userID = 8 };
            dlg.Setup(-1);
            dlg.Show();
            Time(dlg, "pTime1").Value = 80000;
            Time(dlg, "pTime2").Value = 163000;
            Assert.Equal(0, Ok(dlg, "pCmbDays", 2, "pChkIsActive", false));

            dlg = new dlgUserLoginInterval { userID = 8 };
            Assert.Equal(0, dlg.Setup(1));
            Assert.False(((CheckBox)dlg.Controls.Find("pChkIsActive", true)[0]).Checked);
            Assert.True(Time(dlg, "pTime1").Enabled);
            Assert.Equal(new[] { "dow_tue|80000|163000" }, Table("SELECT Day, From_time, To_time FROM user_login_interval"));
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgLogin's checks after the password: a change of data catalog (frmMain's user change) needs a viewing right on
    /// that catalog; a user with day-access rows logs in only on a listed weekday within its hours.
    /// </summary>
    public class LoginAccessTests : StartSchema
    {
        static bool LogIn(bool userChange, out int messages)
        {
            using (var dlg = new dlgLogin { isFromUserChange = userChange })
            {
                dlg.Show();
                dlg.Controls.Find("edtUsername", true).Single().Text = "tester";
                dlg.Controls.Find("edtPassword", true).Single().Text = "geheim";
                return Dialogs.Answer(DialogResult.OK, out messages, () => { dlg.btnOK.PerformClick(); return dlg.canLogin; });
            }
        }

        [Fact]
        public void ACatalogChangeNeedsAViewingRightOnTheCatalog()
        {
            string catalog = GV.gv.DataCatalog_Current;
            GV.gv.DataCatalog_Current = "lager";
            Assert.False(LogIn(true, out int messages));
            Assert.Equal(1, messages);
            Sql("INSERT INTO system_user_rights VALUES (7, 'lager', '1', 0)");
            Assert.False(LogIn(true, out messages));
            Assert.Equal(1, messages);
            Sql("UPDATE system_user_rights SET CanView = 1");
            Assert.True(LogIn(true, out messages));
            Assert.Equal(0, messages);
            GV.gv.DataCatalog_Current = catalog;
        }

        [Fact]
        public void DayAccessRowsAdmitOnlyOnTheirWeekdayWithinTheirHours()
        {
            int today = ((int)DateTime.Now.DayOfWeek + 6) % 7;
            Sql(string.Format("INSERT INTO system_user_dayaccess VALUES (7, 1, '{0}', 0, 235959)", (SysEnums.seDayOfWeek)((today + 1) % 7)));
            Assert.False(LogIn(false, out int messages));
            Assert.Equal(1, messages);
            Sql(string.Format("INSERT INTO system_user_dayaccess VALUES (7, 1, '{0}', 0, 235959)", (SysEnums.seDayOfWeek)today));
            Assert.True(LogIn(false, out messages));
            Assert.Equal(0, messages);
        }
    }
}

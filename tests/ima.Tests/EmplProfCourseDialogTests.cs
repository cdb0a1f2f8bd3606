using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An employee's professional course (dlgEmplProfCourse) as dlgEmployee's course grid opens it: emplID,
    /// Setup(-1), which writes a draft row through AddNewEmplProfCourse, then OK.
    /// </summary>
    public class EmplProfCourseDialogTests : DialogTest
    {
        public EmplProfCourseDialogTests() : base("EmplProfCourses", "DictEduCourseCategories", "DictEduCourseTypes")
        {
            Sql(Regex.Match(ImaSql, "CREATE PROCEDURE IF NOT EXISTS AddNewEmplProfCourse[^;]*").Value);
        }

        [Fact]
        public void CourseWithoutTypeIsRefusedAndItsDraftIsRemoved()
        {
            var dlg = new dlgEmplProfCourse { emplID = 7 };
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(new[] { "7|5" }, Table("SELECT PersNum, AddUserID FROM EmplProfCourses"));

            dlg.Show();
            Dialogs.Answer(DialogResult.OK, out int shown, () => { dlg.btnOK.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.NotEqual(DialogResult.OK, dlg.DialogResult);

            dlg.Close();
            Assert.Empty(Table("SELECT ID FROM EmplProfCourses"));
        }
    }
}

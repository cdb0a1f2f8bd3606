using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A CRM task (dlgCrmTask) as frmCrmTasks and dlgProject open it: a new task is stored at once for its author; its
    /// author then saves its summary and notes for the project, and each changed field's old value goes into the change log.
    /// </summary>
    public class CrmProjectTaskDialogTests : DialogTest
    {
        public CrmProjectTaskDialogTests() : base("Task", "TaskChange", "TaskTransition", "users") { }

        [Fact]
        public void ANewTaskIsStoredForItsAuthorWhoThenSavesItWithItsChangeLog()
        {
            var dlg = new dlgCrmTask();
            Assert.Equal(0, dlg.Setup(-1, 4));
            Assert.Equal(new[] { "1|5" }, Table("SELECT IDTask, CreatedBy FROM Task"));

            dlg = new dlgCrmTask();
            Assert.Equal(0, dlg.Setup(1, 4));
            dlg.Controls.Find("editNotes", true).OfType<ucRichEdit>().Single().re.Text = "Kunden anrufen";
            Assert.Equal(0, Ok(dlg, "editSummary", "Angebot"));
            Assert.Equal(new[] { "Angebot|4|5" }, Table("SELECT Summary, IDProject, ChangeBy FROM Task"));
            Assert.Equal(new[] { "Notes", "Summary" }, Table("SELECT FieldName FROM TaskChange WHERE FieldName IN ('Summary', 'Notes') ORDER BY FieldName"));
        }

        [Fact]
        public void AUserWithoutTheInsertRightOpensAnExistingTask()
        {
            Assert.Equal(0, new dlgCrmTask().Setup(-1, 4));
            GV.gv.UserData.isSupport = false;
            Assert.Equal(0, Dialogs.Answer(DialogResult.OK, out int shown, () => new dlgCrmTask().Setup(1, 4)));
            Assert.Equal(0, shown);
            Assert.Equal(-3, Dialogs.Answer(DialogResult.OK, out shown, () => new dlgCrmTask().Setup(-1, 4)));
            Assert.Equal(1, shown);
        }
    }
}

using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgCRMTaskMessage as frmCrmTasks opens it: a message written on a task, saved with the task and the user.</summary>
    public class CrmTaskMessageDialogTests : DialogTest
    {
        public CrmTaskMessageDialogTests() : base("CRMTasksagreeing")
        {
        }

        [Fact]
        public void AMessageIsSavedOnItsTaskWithTheUserAndAnEmptyOneIsRefused()
        {
            var dlg = new dlgCRMTaskMessage();
            Assert.Equal(0, dlg.Setup(7, -1));
            Assert.Equal(1, Ok(dlg, "memAccept", "  "));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Table("SELECT ID FROM CRMTasksagreeing"));

            Assert.Equal(0, Ok(dlg, "memAccept", "Agreed"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "7|5|Agreed" }, Table("SELECT taskID, userID, message FROM CRMTasksagreeing"));
        }
    }
}

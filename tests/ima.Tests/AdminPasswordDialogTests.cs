using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The administrator password asked before the main form's protected function: only the exact password
    /// passes; anything else is refused with a message and the dialog stays open.
    /// </summary>
    public class AdminPasswordDialogTests : DialogTest
    {
        [Fact]
        public void OnlyTheExactAdministratorPasswordPasses()
        {
            var dlg = new dlgAdminPassword();
            Assert.Equal(1, Ok(dlg, "pTextBox1", GV.gv.admpass + "x"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(0, Ok(dlg, "pTextBox1", GV.gv.admpass));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }
    }
}

using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgFtpSettingsEdit's error paths: an access no longer stored reports -1; a save the database refuses keeps the dialog open with a message.</summary>
    public class FtpSettingsErrorPathsTests : DialogTest
    {
        public FtpSettingsErrorPathsTests() : base("ftp_settings")
        {
        }

        [Fact]
        public void AMissingAccessFailsToLoadAndARefusedSaveKeepsTheDialogOpen()
        {
            Assert.Equal(-1, new dlgFtpSettingsEdit().Setup(3));
            var dlg = new dlgFtpSettingsEdit();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(1, Ok(dlg, "txtFtpSettingsName", new string('x', 256), "txtFtpSettingsServerAddress", "ftp.local"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM ftp_settings"));
        }
    }
}

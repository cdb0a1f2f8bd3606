using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgFtpSettingsEdit: an FTP access is saved with its password encrypted (EncodeDecode.EncryptNew, GV.gv.EncodePwd),
    /// shown decrypted when reopened, and edited in place.
    /// </summary>
    public class FtpSettingsDialogTests : DialogTest
    {
        public FtpSettingsDialogTests() : base("ftp_settings")
        {
        }

        [Fact]
        public void AnFtpAccessIsSavedWithItsPasswordEncryptedAndEditedInPlace()
        {
            var dlg = new dlgFtpSettingsEdit();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "txtFtpSettingsName", "Export", "txtFtpSettingsServerAddress", "ftp.local", "txtFtpSettingsUserName", "ima",
                "txtFtpSettingsPass", "geheim", "txtFtpSettingsWorkDir", "/out"));
            Assert.Equal(new[] { "1|ftp.local|ima|/out" }, Table("SELECT ID, server, user, work_dir FROM ftp_settings WHERE pass <> 'geheim'"));

            dlg = new dlgFtpSettingsEdit();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("geheim", Text(dlg, "txtFtpSettingsPass"));
            Ok(dlg, "txtFtpSettingsWorkDir", "/in");
            Assert.Equal(new[] { "1|Export|/in" }, Table("SELECT ID, name, work_dir FROM ftp_settings"));
        }
    }
}

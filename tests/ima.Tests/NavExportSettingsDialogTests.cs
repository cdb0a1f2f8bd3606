using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The invoice reporting's settings (dlgNavExportSettings): the credentials are kept encrypted in the one row of
    /// co_navxmldata and shown decrypted again, and the export date, set to the server's day, is kept there and shown.
    /// </summary>
    public class NavExportSettingsDialogTests : DialogTest
    {
        public NavExportSettingsDialogTests() : base("co_navxmldata")
        {
            GV.gv.ServerDate.date = new DateTime(2024, 6, 15);
            GV.gv.ServerDate.date_int = 20240615;
        }

        private static string Decrypt(object value) => Utils.EncodeDecode.DecryptNew(value.ToString(), GV.gv.EncodePwd);

        [Fact]
        public void TheCredentialsAreKeptEncryptedAndShownAgain()
        {
            var dlg = new ima.NavDataExport.dlgNavExportSettings();
            dlg.Setup();
            Assert.Equal(0, Ok(dlg, "txtOwner", "owner1", "txtOwnerPassword", "secret", "txtNavUser", "navuser", "txtNavPassword", "navpwd"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            var row = Rows("SELECT owner, ownerPassword, navUsername, navPassword FROM co_navxmldata").Cast<System.Data.DataRow>().Single();
            Assert.NotEqual("owner1", row["owner"].ToString());
            Assert.Equal(new[] { "owner1", "secret", "navuser", "navpwd" }, row.ItemArray.Select(Decrypt).ToArray());

            dlg = new ima.NavDataExport.dlgNavExportSettings();
            dlg.Setup();
            Assert.Equal("owner1", Text(dlg, "txtOwner"));
            Assert.Equal("navpwd", Text(dlg, "txtNavPassword"));
            Assert.Equal(0, Ok(dlg, "txtNavUser", "other"));
            Assert.Equal(new[] { "other" }, Rows("SELECT navUsername FROM co_navxmldata").Cast<System.Data.DataRow>().Select(r => Decrypt(r[0])).ToArray());
        }

        [Fact]
        public void TheExportDateIsSetToTheServersDayAndShown()
        {
            var dlg = new ima.NavDataExport.dlgNavExportSettings();
            dlg.Setup();
            Assert.Equal("", Text(dlg, "[teamServerDate]"));
            dlg.Show();
            var setDate = (Button)dlg.Controls.Find("btnSetDate", true).Single();
            Dialogs.Answer(DialogResult.OK, out int shown, () => { setDate.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "20240615" }, Table("SELECT exportDate FROM co_navxmldata"));

            dlg = new ima.NavDataExport.dlgNavExportSettings();
            dlg.Setup();
            Assert.Equal("2024.06.15", Text(dlg, "[teamServerDate]"));
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// frmInternal's database backup where mysqldump is not installed: the reason it can't start is shown in a message, and
    /// the command line it was to start with (which Mono's message names) holds no password.
    /// </summary>
    public class InternalBackupTests
    {
        /// <summary>Runs the backup and returns the texts of the message boxes it showed, each answered with OK.</summary>
        static List<string> Backup()
        {
            var shown = new List<string>();
            using (var frm = new frmInternal())
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.DialogResult == DialogResult.None);
                    if (box == null) return;
                    shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = DialogResult.OK;
                };
                timer.Start();
                frm.DatabaseBackup("database_name", "backup_file_path");
            }
            return shown;
        }

        [Fact]
        public void ABackupWithoutMysqldumpShowsWhyInAMessage()
        {
            Assert.Contains("mysqldump.exe", Assert.Single(Backup()));
        }

        [Fact]
        public void TheBackupPasswordIsNotOnMysqldumpsCommandLine()
        {
            string message = Assert.Single(Backup());
            Assert.Contains("CommandLine='-uams -hlocalhost database_name -r ", message);
            Assert.DoesNotContain(" -p", message);
        }
    }
}

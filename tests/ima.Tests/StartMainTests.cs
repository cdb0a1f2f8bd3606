using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>The start from Program: the licence check first, then frmMain and the child forms it opens by name.</summary>
    public class StartMainTests : StartSchema
    {
        [Fact]
        public void WithoutALicenceTheStartEndsAtTheLicenceMessage()
        {
            string folder = Path.Combine(Path.GetTempPath(), schema) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            string appData = GV.gv.AppDataFolder;
            GV.gv.AppDataFolder = folder; // neither REGINFO nor REG_API2 is there
            try
            {
                MethodInfo openSplash = typeof(frmMain).Assembly.GetType("ima.Program").GetMethod("openSplash", BindingFlags.NonPublic | BindingFlags.Static);
                Assert.False(Dialogs.Answer(DialogResult.OK, out int messages, () => (bool)openSplash.Invoke(null, null)));
                Assert.Equal(1, messages);
                Assert.False(GV.gv.LicenseInfo_1.IsActive);
                Assert.Empty(Directory.GetFiles(folder));
            }
            finally
            {
                GV.gv.AppDataFolder = appData;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void BehindTheLicenceFrmMainOpensWithTheUserAndTheCompany()
        {
            Assert.True(LogIn("tester", "geheim", out int messages));
            GV.gv.SelectedCompanyName = "Testfirma";
            GV.gv.Company = Functions.GetCompanyInfo();
            MenuFunctions.GetMenuDataSet_New();
            using (var main = new frmMain())
            {
                Dialogs.Answer(DialogResult.Cancel, out messages, () => { main.Show(); return 0; });
                Assert.Contains("Testfirma GmbH", main.Text);
                Assert.Equal("Stammdaten", main.Controls.Find("pnlMainButtons", true).Single().Controls.OfType<ucMainMenuButton>().Single().lbl.Text);
            }
        }
    }
}

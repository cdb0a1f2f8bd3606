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
    /// <summary>Behind the licence: frmMain with the logged-in user, and the child forms it opens by name.</summary>
    public class StartMainFormTests : StartSchema
    {
        /// <summary>The names StartChildForm (frmMain.3.cs) opens a child form by.</summary>
        static string[] ChildFormNames([CallerFilePath] string here = "")
        {
            string code = File.ReadAllText(Path.Combine(Path.GetDirectoryName(here), "../../002_ima/src/ima/frmMain.3.cs"));
            int start = code.IndexOf("public void StartChildForm(");
            code = code.Substring(start, code.IndexOf("if (tChildForm != null)", start) - start);
            return Regex.Matches(code, "case \"(\\w+)\":").Cast<Match>().Select(m => m.Groups[1].Value).Where(n => n != "frmOperator").ToArray();
        }

        [Fact]
        public void BehindTheLicenceFrmMainOpensWithTheUserAndEachChildFormByItsName()
        {
            Assert.True(LogIn("tester", "geheim", out int messages));
            GV.gv.SelectedCompanyName = "Testfirma";
            GV.gv.Company = Functions.GetCompanyInfo();
            MenuFunctions.GetMenuDataSet_New();

            var failed = new List<string>();
            using (var main = new frmMain())
            {
                Dialogs.Answer(DialogResult.Cancel, out messages, () => { main.Show(); return 0; });
                Assert.Contains("Testfirma GmbH", main.Text);

                foreach (string name in ChildFormNames())
                {
                    try
                    {
                        Dialogs.Answer(DialogResult.Cancel, out messages, () => { main.StartChildForm(name, name); return 0; });
                        if (main.MdiChildren.Length == 0) failed.Add(name + ": nothing opened");
                    }
                    catch (Exception e)
                    {
                        failed.Add(name + ": " + (e.InnerException ?? e).Message);
                    }
                    foreach (Form child in main.MdiChildren)
                        child.Dispose();
                    main.ActiveForms.Clear();
                }
            }
            Assert.Empty(failed);
        }
    }
}

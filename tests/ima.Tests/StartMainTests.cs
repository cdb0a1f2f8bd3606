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
        public void BehindTheLicenceFrmMainOpensOnTheUsersDataCatalogOrOnTheOneTheyPickOfTwo()
        {
            Assert.True(LogIn("tester", "geheim", out int messages));
            TakeDataCatalog(0); // the only one: taken without asking
            Assert.Equal(new object[] { schema, 1, "Testfirma" }, new object[] { GV.gv.DataCatalog_Current, GV.gv.DataCatalogID_Current, GV.gv.SelectedCompanyName });

            // A second catalog of the user's: a database with ima.sql's schema and a company of its own, a test company.
            string second = schema + "_2";
            Sql("CREATE DATABASE " + second + " CHARACTER SET utf8mb4");
            try
            {
                Sql("USE " + second);
                foreach (string statement in ImaSql.Split(';'))
                    if (statement.Trim() != "") Sql(statement);
                Sql(string.Format("INSERT INTO companyinfo (ci_datefrom, ComName) VALUES (20000101, '{0}')", Utils.EncodeDecode.EncryptNew("Zweitfirma AG", GV.gv.EncodePwd)));
                Sql("USE " + schema);
                Sql(string.Format("INSERT INTO csttenants (ID, CompanyID, DBName) VALUES (4, 2, '{0}')", second));
                Sql("INSERT INTO cstusertenants (TenantID, ce_UserID) VALUES (4, 7)");
                Sql(string.Format("INSERT INTO maincompany (DataCatalog, DBName, IsTestCompany) VALUES ('{0}', '{1}', 1)", second, schema));
                TakeDataCatalog(1); // dlgSelectCompany, its second row
                GV.gv.Company = Functions.GetCompanyInfo();
                MenuFunctions.GetMenuDataSet_New();
                using (var main = new frmMain())
                {
                    Dialogs.Answer(DialogResult.Cancel, out messages, () => { main.Show(); return 0; });
                    Assert.Contains("Zweitfirma AG", main.Text);
                    Assert.Equal(System.Drawing.Color.MistyRose, main.Controls.Find("tsMain", true).OfType<pComponents.pToolStrip>().Single().GradientBegin);
                    Assert.Equal("Stammdaten", main.Controls.Find("pnlMainButtons", true).Single().Controls.OfType<ucMainMenuButton>().Single().lbl.Text);
                }
            }
            finally
            {
                Sql("DROP DATABASE " + second);
                GV.gv.IsTestCompany = false;
                GV.gv.DataCatalogID_Current = -1;
            }
        }
    }
}

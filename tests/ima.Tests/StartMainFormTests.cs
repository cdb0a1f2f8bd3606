using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>Behind the licence: frmMain with the logged-in user, and the child forms it opens by name.</summary>
    public class StartMainFormTests : StartSchema
    {
        /// <summary>The names StartChildForm (frmMain.3.cs) opens a child form by.</summary>
        internal static string[] ChildFormNames([CallerFilePath] string here = "")
        {
            string code = File.ReadAllText(Path.Combine(Path.GetDirectoryName(here), "../../002_ima/src/ima/frmMain.3.cs"));
            int start = code.IndexOf("public void StartChildForm(");
            code = code.Substring(start, code.IndexOf("if (tChildForm != null)", start) - start);
            return Regex.Matches(code, "case \"(\\w+)\":").Cast<Match>().Select(m => m.Groups[1].Value).Where(n => n != "frmOperator").ToArray();
        }

        /// <summary>
        /// The child forms that do not open on the scratch schema, each for a cause in the first commit's own code.
        /// </summary>
        internal static readonly string[] NotOpening =
        {
            // Their queries or their combos' column names are hidden strings (decoder calls), so the query fails
            // and the form reads the missing data set.
            "frmCrmTasks", "frmBankImportBankCard", "frmInvoiceStatistics", "frmInvoiceNoAck",
            "frmShopRenterImport",
            // Its project combo's query is a subquery over another schema's tables (main_anag, vews_baseanagrafica), with
            // the call of the stored procedure CFindBaseAnagrafica4, which no file holds, passed as its key column.
            "frmInvoiceAnalytics",
            // Its partner combo reads the columns PAR_IDPAR and PAR_description, which the partner list
            // (Functions.GetPartnerList) does not have, and its grid reads linkedid and WMM_OrderN, which its query does not select.
            "frmIncomeExpenseControlling",
        };

        /// <summary>
        /// The child forms that open but, as they do, make MariaDB answer that a table, column or procedure doesn't exist
        /// (ima logs it), each for a cause in the first commit's own code.
        /// </summary>
        static readonly string[] ReadingMissingNames =
        {
            // Their list's query is a hidden string (GV.gv.commandString, A.D), whose key is run as a procedure's name.
            "frmWorkTimesNitInWTList", "frmStockInventory",
            // Its list reads a table of another database by name (ima.road_plans_routes).
            "frmRoadPlanRoute",
            // It asks Functions.EmployeeNameSQL for the names with its alias, column and prefix in another order than it takes them.
            "frmActivateOneEmployee",
            // Its statistics' WHERE names the query's own select alias (notorder), which MySQL does not allow.
            "frmWorkNumberStatistics",
        };

        [Fact]
        public void BehindTheLicenceFrmMainOpensWithTheUserAndEachChildFormByItsName()
        {
            Assert.True(LogIn("tester", "geheim", out int messages));
            TakeDataCatalog(0);
            GV.gv.Company = Functions.GetCompanyInfo();
            // The start-up steps that follow in Program.cs.
            SettingsFromDB.GetSettingsFromDB();
            EFunctions.get_settings_from_db_dialogfelder();
            SpaceFunctions.define_spaces_for_current_company();
            MenuFunctions.GetMenuDataSet_New();

            var failed = new List<string>();
            var missing = new List<string>();
            // An exception in a child form's Load reaches Application.ThreadException; without a handler Mono ends the application.
            Exception loadError = null;
            ThreadExceptionEventHandler onLoadError = (sender, e) => loadError = e.Exception;
            Application.ThreadException += onLoadError;
            using (var main = new frmMain())
            {
                Dialogs.Answer(DialogResult.Cancel, out messages, () => { main.Show(); return 0; });
                Assert.Contains("Testfirma GmbH", main.Text);

                foreach (string name in ChildFormNames())
                {
                    loadError = null;
                    int logged = LogLines();
                    try
                    {
                        // the timers a form starts as it opens tick once, as when it shows
                        Dialogs.Answer(DialogResult.Cancel, out messages, () => { main.StartChildForm(name, name); Thread.Sleep(120); Application.DoEvents(); return 0; });
                        if (loadError != null) throw new TargetInvocationException(loadError);
                        if (main.MdiChildren.Length == 0) failed.Add(name + ": nothing opened");
                        foreach (Form child in main.MdiChildren) Dialogs.Paint(child); // as the form is painted once it shows
                    }
                    catch (Exception e)
                    {
                        failed.Add(name + ": " + (e.InnerException ?? e).Message);
                    }
                    if (!NotOpening.Contains(name))
                        missing.AddRange(MissingNamesLogged(logged).Select(l => name + ": " + l));
                    foreach (Form child in main.MdiChildren)
                        child.Dispose();
                    main.ActiveForms.Clear();
                }
            }
            Application.ThreadException -= onLoadError;
            Assert.Empty(failed.Where(f => !NotOpening.Contains(f.Substring(0, f.IndexOf(':')))));
            Assert.Equal(NotOpening.OrderBy(n => n), failed.Select(f => f.Substring(0, f.IndexOf(':'))).OrderBy(n => n));
            string[] unexpected = missing.Where(m => !ReadingMissingNames.Contains(m.Substring(0, m.IndexOf(':')))).ToArray();
            Assert.True(unexpected.Length == 0, string.Join(Environment.NewLine, unexpected));
            Assert.Equal(ReadingMissingNames.OrderBy(n => n), missing.Select(m => m.Substring(0, m.IndexOf(':'))).Distinct().OrderBy(n => n));
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>Behind the licence, with every right: each child form's new button opens its dialog, as a user adds a record.</summary>
    public class ChildFormsNewButtonTests : StartSchema
    {
        /// <summary>
        /// The lists whose new button does not open its dialog, or opens it with a message or a table or column that MariaDB
        /// doesn't have, each for a cause in the first commit's own code.
        /// </summary>
        static readonly string[] NotOpening =
        {
            // finance, master data, HR (1 of 2)
            // Their dialogs hand a combo filler a name where it takes the SQL (dlgQualification "detail", dlgTitles the file name
            // "f_MasterTitle_Select.txt") or column names it can't find ("id;acno;aname" of dlgVATKeys, "$V$Name$V$" of dlgVehicle).
            "frmQualification", "frmTitles", "frmVATKeys", "frmVehicle",
            // Its insert button imports from another database's tables (ima_core_js_fs_common.js_uom_conversion …).
            "frmInternal",
            // dlgCash's combo queries are hidden strings; dlgUser's user query is empty; dlgOpenJLEdit's work number
            // query is SQL Server's ([Date], [Description]).
            "frmCash", "frmUsers", "frmMTOpenJL",
            // finance, master data, HR (2 of 2)
            // dlgChargeAsk's partner combo reads Num and Barcode, which the partner list (GetPartnerListWithNumber) does not give,
            // and its new request's insert is SQL Server syntax (declare @…, GETUTCDATE(), NEWID(), TOP 1).
            "frmChargeAsk",
            // Their dialog's combo queries and column names or its insert are hidden strings.
            "frmPresenceType", "frmFuelCard", "frmFixedAssetScrap",
            // dlgExpectedIncomeExpense's chart combo reads the columns "" and number, which the partner list (GetPartnerList) does not give.
            "frmExpectedIncomeExpense",
            // dlgFixedAssets writes the new row in Setup and, cancelled, deletes it from a table whose name is a hidden string (DATA LOCK ON NODE).
            "frmFixedAsset",
            // dlgSelectExpSalesInvTarget's documents' query reads another database's tables (customerdb.in_period …).
            "frmDemandForPayment",
            // stock, sales, services, tourism (1 of 2)
            // dlgRepQuotationDemand inserts with SQL Server's getdate(); dlgVendorContract's partner combo reads the addresses
            // through Contact.AddressDataSet, whose query is over another schema's partners (partnersID, Name).
            "frmQuotationDemand", "frmVendorContracts",
            // dlgTourBooking's guide combo asks tour_booking for a column cPartner and reads others that its query doesn't select.
            "frmTourBookings",
            // stock, sales, hotel, support (2 of 2)
            // dlgHavsEvent's and dlgSuppportTickets' partner combos read columns (Partner_Descr_Code, számfej) that
            // GetPartnerListWithNumber's query doesn't give; dlgOrderStockSales' payment methods and agent combo are hidden strings;
            // dlgSalesInvoiceStockQuick reads the partner's invoice address through Contact.GetAddressDataSet, as dlgVendorContract.
            "frmSalesInvoiceStockQuick",
            "frmHavsEvent", "frmHavsEventPend", "frmOrderStockSales", "frmSupportTickets",
            // the partner dialog (dlgPartner, README)
            "frmPartner", "frmTourOperators", "frmPartnerType_Foreign", "frmPartnerType_Houses",
        };

        [Fact]
        public void BehindTheLicenceEachListsNewButtonOpensItsDialog()
        {
            KeepAdminPassword("admin26");
            Assert.True(LogIn("ADMIN", "admin26", out int messages));
            TakeDataCatalog(0);
            GV.gv.Company = Functions.GetCompanyInfo();
            SettingsFromDB.GetSettingsFromDB();
            MenuFunctions.GetMenuDataSet_New();
            // What a user makes first: the number series that a new demand for payment, service document and delivery letter take
            // their number from (NoSeriesNew.DocType: demandforpayment, servicedoc, transferdeliveryletter, takeindeliveryletter,
            // takeoutdeliveryletter, consigneedlh, takeoutmaterialdeliveryletter), a cash desk with its number series of cash counts
            // (frmDenomProc), the number series of sales invoices (frmSalesInvoiceStockQuick), an appliance template (frmAppliance).
            Sql("INSERT INTO noseries (DNS_NUMTYPE, DNS_NRDIGITS) VALUES (" + (int)NoSeriesNew.DocType.demandforpayment + ", 4)");
            Sql("INSERT INTO noseries (DNS_NUMTYPE, DNS_POSTFIX, DNS_PREFIX, DNS_DIVIDER, DNS_NRDIGITS) VALUES (4, 'S', 1, '/', 4), (8, 'T', 1, '/', 4), (9, 'P', 1, '/', 4), (10, 'V', 1, '/', 4), (17, 'K', 1, '/', 4), (21, 'M', 1, '/', 4)");
            Sql("INSERT INTO cashin (C_CASH_ID, C_CASH_NAME) VALUES (1, 'Kasse')");
            Sql("INSERT INTO noseries (DNS_NUMTYPE, DNS_POSTFIX, DNS_NRDIGITS, DNS_CSH_ID) VALUES (16, 'D', 4, 1), (12, 'R', 4, NULL)");
            Sql("INSERT INTO appliences_template (Template, code) VALUES ('Waschmaschine', 1)");
            // An employee (Employee, and employees with a work relation and a holiday kind for frmHolidaySummary), whom the user
            // chooses before the button: frmWorkTimes' new work time is the employee's picked in its combo, frmCollective's
            // (frmHolidaySummary's) allowance edit the employee row entered.
            Sql("INSERT INTO Employee (Empl_ID, Empl_NameFirst, Empl_NameLast1, Empl_Type) VALUES (1, 'Eva', 'Berg', 2)");
            Sql("INSERT INTO employees (id, name_1, name_2) VALUES (1, 'Eva', 'Berg')");
            Sql("INSERT INTO holiday_work_relations (employee_id, wr_begin, wr_end) VALUES (1, 20200101, 0)");
            Sql("INSERT INTO holiday_types (oi_holiday_id, name) VALUES (1, 'Urlaub')");

            var failed = new List<string>();
            Exception error = null;
            ThreadExceptionEventHandler onError = (sender, e) => error = e.Exception;
            Application.ThreadException += onError;
            // The modal forms that answer the click: a dialog is cancelled, a message box (Mono's MessageBoxForm) answered with OK.
            // Each is answered from the message loop, so that a message it shows as it closes is answered too; a dialog
            // that refuses to close goes after its fifth answer.
            var seen = new List<string>();
            var pending = new HashSet<Form>();
            var answered = new Dictionary<Form, int>();
            var answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None && pending.Add(f)).ToArray())
                    dialog.BeginInvoke((MethodInvoker)delegate
                    {
                        pending.Remove(dialog);
                        answered[dialog] = answered.TryGetValue(dialog, out int times) ? times + 1 : 1;
                        if (times == 5) { dialog.Dispose(); return; }
                        FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (times == 0) seen.Add(text != null ? "message " + text.GetValue(dialog) : dialog.GetType().Name + " " + dialog.Text);
                        dialog.DialogResult = text != null ? DialogResult.OK : DialogResult.Cancel;
                    });
            };
            using (var main = new frmMain())
            {
                Dialogs.Answer(DialogResult.Cancel, out messages, () => { main.Show(); return 0; });
                answer.Start();
                foreach (string name in StartMainFormTests.ChildFormNames().Where(n => !StartMainFormTests.NotOpening.Contains(n)))
                {
                    main.StartChildForm(name, name);
                    Application.DoEvents();
                    foreach (ComboBox employee in main.MdiChildren.SelectMany(f => f.Controls.Find("cboWorkPlaces", true)).OfType<ComboBox>())
                        employee.SelectedValue = 1;
                    foreach (DataGridView employees in main.MdiChildren.SelectMany(f => f.Controls.Find("grdZamestnanci", true)).OfType<DataGridView>())
                    {
                        employees.CurrentCell = null;
                        employees.CurrentCell = employees.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    }
                    Component button = main.MdiChildren.SelectMany(NewButtons).FirstOrDefault();
                    if (button != null)
                    {
                        error = null;
                        seen.Clear();
                        int logged = LogLines();
                        try
                        {
                            if (button is ToolStripItem item) item.PerformClick(); else ((Button)button).PerformClick();
                            for (int i = 0; i < 5; i++) { Thread.Sleep(20); Application.DoEvents(); }
                        }
                        catch (Exception e) { error = e.InnerException ?? e; }
                        // the dialog opens with no message, and MariaDB doesn't answer that a table, column or procedure it reads doesn't exist
                        seen.AddRange(MissingNamesLogged(logged).Select(l => "message " + l));
                        if (error != null || seen.Count == 0 || seen.Any(s => s.StartsWith("message ")))
                            failed.Add(name + ": " + (error != null ? error.GetType().Name + " " + error.Message : string.Join("; ", seen)));
                    }
                    foreach (Form child in main.MdiChildren)
                        child.Dispose();
                    main.ActiveForms.Clear();
                }
                answer.Stop();
            }
            Application.ThreadException -= onError;
            string[] unexpected = failed.Where(f => !NotOpening.Contains(f.Substring(0, f.IndexOf(':')))).ToArray();
            Assert.True(unexpected.Length == 0, string.Join(Environment.NewLine, unexpected));
            Assert.Equal(NotOpening.OrderBy(n => n), failed.Select(f => f.Substring(0, f.IndexOf(':'))).OrderBy(n => n));
        }

        /// <summary>The form's new button (btnNew, tbbInsert, tsbAdd …) that a user can click.</summary>
        static IEnumerable<Component> NewButtons(Control parent)
        {
            Func<string, bool> isNew = n => Regex.IsMatch(n, "^(btn|tsb|tbb|tb|mnu|tsmi)?(New|Insert|Add|AddNew)$", RegexOptions.IgnoreCase);
            foreach (Control c in parent.Controls)
            {
                if (c is ToolStrip strip)
                    foreach (ToolStripItem item in strip.Items)
                        if (item.Enabled && item.Available && isNew(item.Name)) yield return item;
                if (c is Button && c.Enabled && c.Visible && isNew(c.Name)) yield return c;
                foreach (Component inner in NewButtons(c)) yield return inner;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace ima.Tests
{
    /// <summary>
    /// ADMIN behind the licence, with every right, on the rows a user makes first: frmMain opens each child form by its name,
    /// the employee is chosen, and the form's new button is handed to the test; the modal forms that answer a click are answered.
    /// </summary>
    public abstract class ChildFormsUser : StartSchema
    {
        /// <summary>The modal forms that answered the last click: a message box as "message " (a question: "question ") and its text, a dialog as its type and title.</summary>
        protected readonly List<string> seen = new List<string>();
        /// <summary>What reached Application.ThreadException during the last click, or what the click threw.</summary>
        protected Exception error;
        /// <summary>What is done with a dialog (not a message box) at its first answer; true where it answered the dialog itself, else it is cancelled.</summary>
        protected Func<Form, bool> firstAnswer = dialog => false;

        /// <summary>
        /// Logs in and makes the rows a user makes first, then opens each named child form in frmMain, chooses the employee
        /// and hands the form that has a new button, with the button, to <paramref name="job"/>.
        /// </summary>
        protected void EachListsNewButton(IEnumerable<string> names, Action<string, Form, Component> job)
        {
            KeepAdminPassword("admin26");
            Xunit.Assert.True(LogIn("ADMIN", "admin26", out int messages));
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

            ThreadExceptionEventHandler onError = (sender, e) => error = e.Exception;
            Application.ThreadException += onError;
            // The modal forms that answer a click: a message box (Mono's MessageBoxForm) is answered with OK, a dialog is handed to
            // firstAnswer the first time and else cancelled. Each is answered from the message loop, so that a message it shows as
            // it closes is answered too; a dialog that refuses to close goes after its fifth answer. A dialog is not answered while
            // a message box is open above it (a question that its OK asks): the message is answered first, as a user does.
            var pending = new HashSet<Form>();
            var answered = new Dictionary<Form, int>();
            var answer = new System.Windows.Forms.Timer { Interval = 100 };
            Func<Form, FieldInfo> message = f => f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<bool> messageOpen = () => Application.OpenForms.Cast<Form>().Any(f => f.Modal && message(f) != null);
            answer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None && pending.Add(f)).ToArray())
                    dialog.BeginInvoke((MethodInvoker)delegate
                    {
                        pending.Remove(dialog);
                        FieldInfo text = message(dialog);
                        if (text == null && messageOpen()) return;
                        answered[dialog] = answered.TryGetValue(dialog, out int times) ? times + 1 : 1;
                        if (times == 5) { dialog.Dispose(); return; }
                        if (times == 0) seen.Add(text == null ? dialog.GetType().Name + " " + dialog.Text : (Question(dialog) ? "question " : "message ") + text.GetValue(dialog));
                        if (times == 0 && text == null && firstAnswer(dialog)) return;
                        dialog.DialogResult = text != null ? DialogResult.OK : DialogResult.Cancel;
                    });
            };
            using (main = new frmMain())
            {
                Dialogs.Answer(DialogResult.Cancel, out messages, () => { main.Show(); return 0; });
                answer.Start();
                foreach (string name in names)
                {
                    Form list = Open(name);
                    if (list != null)
                        job(name, list, Buttons(list, NewNames).First());
                    foreach (Form child in main.MdiChildren)
                        child.Dispose();
                    main.ActiveForms.Clear();
                }
                answer.Stop();
            }
            Application.ThreadException -= onError;
        }

        frmMain main;

        /// <summary>Opens the named child form in frmMain, chooses the employee and returns the form that has a new button, if one has.</summary>
        protected Form Open(string name)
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
            return main.MdiChildren.FirstOrDefault(f => Buttons(f, NewNames).Any());
        }

        /// <summary>Whether the message box asks a question (Yes and No), which a user answers, rather than telling of a fault.</summary>
        static bool Question(Form box)
        {
            object buttons = box.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box);
            return buttons is MessageBoxButtons b && (b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel);
        }

        /// <summary>The names of a form's new button: btnNew, tbbInsert, tsbAdd …</summary>
        protected const string NewNames = "^(btn|tsb|tbb|tb|mnu|tsmi)?(New|Insert|Add|AddNew)$";

        /// <summary>The buttons and tool strip items under <paramref name="parent"/> whose name matches <paramref name="names"/> and that a user can click.</summary>
        protected static IEnumerable<Component> Buttons(Control parent, string names)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is ToolStrip strip)
                    foreach (ToolStripItem item in strip.Items)
                        if (item.Enabled && item.Available && Regex.IsMatch(item.Name, names, RegexOptions.IgnoreCase)) yield return item;
                if (c is Button && c.Enabled && c.Visible && Regex.IsMatch(c.Name, names, RegexOptions.IgnoreCase)) yield return c;
                foreach (Component inner in Buttons(c, names)) yield return inner;
            }
        }

        /// <summary>Clicks the button as a user does and lets the form answer; returns how many lines ima's log held before.</summary>
        protected int Click(Component button)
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
            return logged;
        }
    }
}

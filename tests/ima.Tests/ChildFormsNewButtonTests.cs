using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>Behind the licence, with every right: each child form's new button opens its dialog, as a user adds a record.</summary>
    public class ChildFormsNewButtonTests : StartSchema
    {
        /// <summary>The lists whose new button does not open its dialog, each for a cause in the first commit's own code.</summary>
        static readonly string[] NotOpening =
        {
            // finance, master data, HR (1 of 2)
            "frmQualification", "frmInternal", "frmTitles", "frmCash", "frmGeneralJournalLine", "frmUsers", "frmMTOpenJL", "frmVATKeys",
            "frmVehicle", "frmItemTemplate", "frmLicenseCardType", "frmCity",
            // finance, master data, HR (2 of 2)
            "frmChargeAsk", "frmPresenceType", "frmFuelCard", "frmExpectedIncomeExpense", "frmCollective", "frmDemandForPayment",
            "frmFixedAssetScrap", "frmWorkTimes", "frmFixedAsset", "frmBank", "frmVehBrand",
            // stock, sales, services, tourism (1 of 2)
            "frmDeliveryInLetter", "frmDeliveryOutLetter", "frmTransferOutLetter", "frmDeliveryLetterPersOut", "frmDLInTransfer",
            "frmDeliveryOutMaterial", "frmTourSZJNo", "frmTourBookings", "frmQuotationDemand", "frmAddServiceDocs", "frmFillInServiceDocs",
            "frmVendorContracts", "frmRoadPlanRoute",
            // stock, sales, hotel, support (2 of 2): dlgHavsEvent's and dlgSuppportTickets' partner combos read columns
            // (Partner_Descr_Code, számfej) that GetPartnerListWithNumber's query doesn't give; dlgOrderStockSales' payment
            // methods and agent combo are hidden strings
            "frmHavsEvent", "frmHavsEventPend", "frmOrderStockSales", "frmSupportTickets",
            // the partner dialog (dlgPartner, README)
            "frmPartner", "frmTourOperators", "frmPartnerType_Foreign", "frmPartnerType_Houses",
        };

        [Fact]
        public void BehindTheLicenceEachListsNewButtonOpensItsDialog()
        {
            Sql(string.Format("UPDATE stammdaten SET M638 = '{0}' WHERE StammMenuID = 3315", Utils.EncodeDecode.EncryptNew("admin26", GV.gv.EncodePwd)));
            GV.gv.admpass = (string)typeof(frmMain).Assembly.GetType("ima.Program").GetMethod("getCurrentPassWord", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Assert.True(LogIn("ADMIN", "admin26", out int messages));
            TakeDataCatalog(0);
            GV.gv.Company = Functions.GetCompanyInfo();
            SettingsFromDB.GetSettingsFromDB();
            MenuFunctions.GetMenuDataSet_New();
            // what a user makes first: a cash desk with its number series of cash counts (frmDenomProc), the number series of
            // sales invoices (frmSalesInvoiceStockQuick), an appliance template (frmAppliance)
            Sql("INSERT INTO cashin (C_CASH_ID, C_CASH_NAME) VALUES (1, 'Kasse')");
            Sql("INSERT INTO noseries (DNS_NUMTYPE, DNS_POSTFIX, DNS_NRDIGITS, DNS_CSH_ID) VALUES (16, 'D', 4, 1), (12, 'R', 4, NULL)");
            Sql("INSERT INTO appliences_template (Template, code) VALUES ('Waschmaschine', 1)");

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
                    Component button = main.MdiChildren.SelectMany(NewButtons).FirstOrDefault();
                    if (button != null)
                    {
                        error = null;
                        seen.Clear();
                        try
                        {
                            if (button is ToolStripItem item) item.PerformClick(); else ((Button)button).PerformClick();
                            for (int i = 0; i < 5; i++) { Thread.Sleep(20); Application.DoEvents(); }
                        }
                        catch (Exception e) { error = e.InnerException ?? e; }
                        // the dialog opens for a new record: no message, and its title does not say Edit (dlgBase.SetTitle)
                        if (error != null || seen.Count == 0 || seen.Any(s => s.StartsWith("message ") || s.EndsWith(" - " + Utils.gf.tr("Edit"))))
                            failed.Add(name + ": " + (error != null ? error.GetType().Name + " " + error.Message : string.Join("; ", seen)));
                    }
                    foreach (Form child in main.MdiChildren)
                        child.Dispose();
                    main.ActiveForms.Clear();
                }
                answer.Stop();
            }
            Application.ThreadException -= onError;
            Assert.Empty(failed.Where(f => !NotOpening.Contains(f.Substring(0, f.IndexOf(':')))));
            Assert.Equal(NotOpening.OrderBy(n => n), failed.Select(f => f.Substring(0, f.IndexOf(':'))).OrderBy(n => n));
        }

        /// <summary>The form's new button (btnNew, tbbInsert, tsbAdd …) that a user can click.</summary>
        static IEnumerable<Component> NewButtons(Control parent)
        {
            Func<string, bool> isNew = n => System.Text.RegularExpressions.Regex.IsMatch(n, "^(btn|tsb|tbb|tb|mnu|tsmi)?(New|Insert|Add|AddNew)$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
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

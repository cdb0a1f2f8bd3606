using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Behind the licence, with every right: each list's new record, filled in as a user in a hurry fills it, is saved and
    /// shown, and the list's edit button opens it again with the values typed.
    /// </summary>
    public class ChildFormsSaveTests : ChildFormsUser
    {
        /// <summary>
        /// The lists whose only button named as a new one is their advanced filter's (ucAdvancedSearch's btnAdd, which adds a
        /// condition in dlgAdvFilterAdd). frmSalesInvoice's new invoice is its btnNewFromCash, which is not named as a new button,
        /// and for causes in the first commit's own code none is saved and shown: the invoice dialog that it opens
        /// (dlgSalesInvoiceSimple, after dlgSelectWarehouse or dlgSalesInvoiceManualNumber) reads hidden strings' column names
        /// in Setup ("Column '3138' does not belong to table"), and the list's query loses its SELECT to string.Format("", …).
        /// </summary>
        static readonly string[] FilterButtonOnly =
        {
            "frmIntInvoice", "frmIntInvoiceManual", "frmSalesEInvoice", "frmSalesInvoiceAdvance", "frmInvoicesByWpNoAckSales", "frmStockSalesInvoice",
        };

        /// <summary>
        /// The lists whose new record is not saved and shown, or whose edit button does not open it with the values typed,
        /// each with its cause.
        /// </summary>
        static readonly string[] NotSaving =
        {
            // Causes in the first commit's own code:
            // their edit runs SQL Server's syntax: dlgWorkNumber's ssp_get_work_number 1, dlgVehicleTrailerBreakSystem's
            // EXEC [dbo].[pPT_TrailerBreakSystem], and the id after the procedure's name: dlgSupAnu's "OpenSgAnu " + id and
            // "UpdSgAnu " + id, dlgCrmStatus' CRM_STS_GetRecord and CRM_STS_Update, dlgCrmSource's CRM_SRC_* (their new rows are saved);
            "frmWorkNumber", "frmTrailerBreakSystem", "frmcCustomer", "frmCrmStatus", "frmCrmSource",
            // their insert is a hidden string (dlgVehFuelCardType's A.Strings key, dlgVehicleInsuranceBonusClassifications',
            // dlgTaxList's StringTable numbers for the duplicate check's table and columns, Contract.InsertNewContract's of
            // frmMaintenanceContract and frmEngineeringImplementation), or their dialog's queries and columns are
            // (dlgAddAvailableHoliday of frmCollective, dlgPresenceType's duplicate check, dlgStockOrder's "Column '3138' does not belong to table"), or the list's
            // query is (frmFillInServiceDocs' for the support login);
            "frmFuelCardType", "frmInsuranceBonusClassifications", "frmTaxList", "frmMaintenanceContract", "frmEngineeringImplementation",
            "frmCollective", "frmStockOrder", "frmFillInServiceDocs", "frmPresenceType",
            // dlgItemPostingGroup's insert names a column 278 (a hidden string's number) unquoted;
            "frmItemPostingGroup",
            // their duplicate check hands CheckDuplicateRecords, as the filter it appends after WHERE, a procedure's name
            // (dlgProjectType's "sp_HASPROJ") or a JOIN (dlgItemTestMasterData's INNER JOIN OrganizationList);
            "frmProjType", "frmEventType", "frmMasterTestItem",
            // the list reads another database's table (ima.road_plans_routes) or runs SQL Server's syntax (frmPassengers'
            // EXEC usp_sel_itr_passengers, frmWorkTimes' [DateTime1], dlgInspectionListGenerate's [Course], [Contact]), so
            // the saved row is not listed;
            "frmRoadPlanRoute", "frmPassengers", "frmWorkTimes", "frmInspectionsListGenerate",
            // frmTourBookings' list query is empty (BookingsQuery), and dlgTourBooking's OK asks for a guide, whose combo lists the
            // tours (ctour) that no list here writes;
            "frmTourBookings",
            // the currencies that dlgCurrency offers come only from the exchange-rate server's SQL Server database, so it asks
            // that the currencies to add be chosen; dlgSubscriptionInvoicing's OK calls sel_invoice_subscriptions and
            // make_invoice_subscription with a condition about tables that no file names (isinad.id_header, isinad_2.id_item);
            // dlgTakeInEndProduct's Setup hands FillMultiColumnCombo its warehouse filter where the overload takes the query
            // (eiw_IsActive<>0 is run as SQL);
            "frmCurrency", "frmSubscriptionInvoicing", "frmTakeInEndProduct",
            // dlgSelectExpSalesInvTarget of frmDemandForPayment reads the documents to demand from another database
            // (customerdb.in_period …), so the demand is saved without items and its report, after the save, finds no partner
            // (select * from partners where id= and no document's id) and answers that the notice cannot be made;
            "frmDemandForPayment",
            // dlgDenomProc reckons the difference only from a count typed in its grid (DGVEndEdit), so its OK answers that the
            // difference must be zero; once saved, its receipt (dlgReportDenominationProcedure) reads SQL Server's table
            // functions core_DenomProc_Get(…) and dbo.fncSummary_CalculatedDenomination(…) and answers with an error message;
            "frmDenomProc",
            // dlgSelectPhoneNumberType has no OK to click (its btnOK is hidden; its select buttons take an owner chosen first).
            "frmCompanyPhones",
        };

        /// <summary>
        /// The text boxes that a dialog takes and, by its own code, does not show again when it edits the record:
        /// dlgServiceDocument's warehouse line (SendWarehouseItems writes it into tbServiceItems, which the document does not read back),
        /// dlgHotelEventsLocation's slogan (pTextBox1) and dlgItemsToOrder's textBox1, which nothing of their dialog saves.
        /// </summary>
        static readonly string[] NotShownAgain =
        {
            "dlgServiceDocument.tbWarehouse", "dlgServiceDocument.tbMaterialNoQuantity", "dlgServiceDocument.tbQuantity",
            "dlgHotelEventsLocation.pTextBox1", "dlgItemsToOrder.textBox1",
        };

        /// <summary>
        /// The lists that ChildFormsNewButtonTests leaves (NotOpening) whose new record is saved all the same:
        /// dlgSelectExpSalesInvTarget of frmDemandForPayment lists no documents to demand (their query reads another database's
        /// tables, customerdb.in_period …), and the demand is saved without items.
        /// </summary>
        static readonly string[] SavingThoughNotOpening = { "frmDemandForPayment" };

        /// <summary>
        /// What a user types instead of "1" in a list's dialog: frmEventStatus keeps its statuses in projectstatus with
        /// frmProjStatus' (a project status "1" is stored first), and dlgProjectStatus' duplicate check spans the statuses of
        /// every kind (its filter is ""), so the user types a name not taken yet.
        /// </summary>
        static readonly Dictionary<string, string> TypedInstead = new Dictionary<string, string> { ["frmEventStatus"] = "2" };

        /// <summary>The text typed in the dialog's empty boxes.</summary>
        string text = "1";

        /// <summary>The grid of a list's rows where it is not the list's first: frmCollective's (frmHolidaySummary's) allowances, below its employees.</summary>
        static readonly Dictionary<string, string> ListGrid = new Dictionary<string, string> { ["frmCollective"] = "grdObdobi" };

        /// <summary>What a user chooses on a list before its new button: frmItemsToOrder's receipts of every state.</summary>
        static readonly Dictionary<string, string[]> TickedFirst = new Dictionary<string, string[]>
        {
            ["frmItemsToOrder"] = new[] { "rbAktyvus", "rbIvykdytus", "rbPasibaiges" },
        };

        /// <summary>
        /// What a user chooses in a dialog before the hurried fill: an account number under the parent account (dlgGLAccount: a
        /// number of one digit has no parent), the vehicle's category and then its brand (dlgCompanyVehicle: the category's first
        /// entry is empty, and choosing one refills the brands), the warehouse (dlgSelectWarehouse: its first entry asks for one),
        /// next month to invoice and the posting date (dlgSubscriptionInvoicing: paid in advance, the invoiced month must follow
        /// the document date's; leaving the posting date sets the hidden VAT date).
        /// </summary>
        static readonly Dictionary<string, Action<Form>> Chosen = new Dictionary<string, Action<Form>>
        {
            ["dlgGLAccount"] = d => d.Controls.Find("edField", true)[0].Text = "11",
            ["dlgCompanyVehicle"] = d => { ((ComboBox)d.Controls.Find("cboCatVeh", true)[0]).SelectedValue = 1; ((ComboBox)d.Controls.Find("cboBrand", true)[0]).SelectedValue = 1; },
            ["dlgSelectWarehouse"] = d => ((ComboBox)d.Controls.Find("cbxWareHouse", true)[0]).SelectedValue = 1,
            ["dlgSubscriptionInvoicing"] = d =>
            {
                DateTime next = DateTime.Today.AddMonths(1);
                ((pComponents.pSpecialDateTimePicker)d.Controls.Find("dtpd_sir_date_invoiced", true)[0]).Value = next.Year * 10000 + next.Month * 100 + 1;
                var posting = (pComponents.pSpecialDateTimePicker)d.Controls.Find("dtpPosting", true)[0];
                posting.edt.Focus();
                posting.Value = ((pComponents.pSpecialDateTimePicker)d.Controls.Find("dtpDocDate", true)[0]).Value;
                d.Controls.Find("dtpDocDate", true)[0].Focus();
            },
        };

        [Fact]
        public void BehindTheLicenceEachListsNewRecordIsSavedAndShownAndItsEditButtonOpensItWithTheValuesTyped()
        {
            // The rows that a user makes first for these saves (no list of the build writes them): a parent account (T_GLA; its ID
            // must not be an account's number, as dlgGLAccount's duplicate check reads the parent's ID as a number), a vehicle
            // category and brand, the number series of a stock order (3), a maintenance contract (5) and an engineering
            // implementation (6), a warehouse, a payment type and an invoice footer of subscription invoices.
            Sql("INSERT INTO T_GLA (ID, Field, Name) VALUES (5, '1', 'Anlagevermoegen')");
            Sql("INSERT INTO company_vehicle_type (pk_vhctp_id, vhctp_description, vhctp_row_status) VALUES (1, 'PKW', 1)");
            Sql("INSERT INTO company_vehicle_brand (pk_vehbr_id, fk_vehctp_id, vehbr_description, vehbr_row_status) VALUES (1, 1, 'Skoda', 1)");
            Sql("INSERT INTO noseries (DNS_NUMTYPE, DNS_POSTFIX, DNS_PREFIX, DNS_DIVIDER, DNS_NRDIGITS) VALUES (3, 'O', 1, '/', 4), (5, 'MC', 1, '/', 4), (6, 'EI', 1, '/', 4)");
            Sql("INSERT INTO warehouse (ID, Name) VALUES (1, 'Lager')");
            Sql("INSERT INTO a_payp_prediction_payment_type (ppt_code, ppt_name) VALUES ('B', 'Bank')");
            Sql("INSERT INTO invoicefooter (ifo_title, ifo_text) VALUES ('Fuss', 'Danke')");
            var failed = new List<string>();
            var filters = new List<string>();
            EachListsNewButton(StartMainFormTests.ChildFormNames().Where(n => !StartMainFormTests.NotOpening.Contains(n)
                && (!ChildFormsNewButtonTests.NotOpening.Contains(n) || SavingThoughNotOpening.Contains(n))), (name, list, button) =>
            {
                if (InFilter(button)) { filters.Add(name); return; }
                if (TickedFirst.TryGetValue(name, out string[] boxes))
                    foreach (string box in boxes) ((CheckBox)list.Controls.Find(box, true)[0]).Checked = true;
                DataGridView grid = Grid(list, name);
                string[] before = grid == null ? new string[0] : RowsOf(grid).ToArray();
                var typed = new List<string>();
                text = TypedInstead.TryGetValue(name, out string instead) ? instead : "1";
                firstAnswer = dialog => FillAndOK(dialog, typed);
                int logged = Click(button);
                // dlgGLAccount closes the open lists after its commit: the user opens the list again
                if (list.IsDisposed) grid = (list = Open(name)) == null ? null : Grid(list, name);
                string result = name + ": new (" + Name(button) + ") " + Answered(logged) + "; rows " + before.Length + " -> " + (grid == null ? "no grid" : grid.Rows.Count.ToString());
                // saved with no message and nothing thrown, and listed
                if (!Quiet() || grid == null || grid.Rows.Count != before.Length + 1)
                {
                    failed.Add(result);
                    return;
                }
                Component edit = Buttons(list, "^(btn|tsb|tbb|tb|mnu|tsmi)?(Edit|Modify|Change|Update)$").FirstOrDefault();
                if (edit == null) return; // the row count only
                // the row that was not there before
                string[] rows = RowsOf(grid).ToArray();
                int row = Math.Max(0, Array.FindIndex(rows, r => !before.Contains(r)));
                grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // What the edit dialog shows in its text boxes, by the box's names from the dialog down: each box typed that it
                // shows must show the "1" typed (a number box shows it as a number: 1.00).
                Dictionary<string, string> shown = null;
                string editDialog = null;
                firstAnswer = dialog =>
                {
                    if (shown == null)
                    {
                        editDialog = dialog.GetType().Name;
                        shown = TextBoxes(dialog).GroupBy(Path).ToDictionary(b => b.Key, b => b.First().Text);
                    }
                    return false;
                };
                logged = Click(edit);
                result += "; edit (" + Name(edit) + ") " + Answered(logged);
                if (!Quiet() || shown == null)
                {
                    failed.Add(result + (shown == null ? "; no edit dialog" : ""));
                    return;
                }
                string[] checkedBoxes = typed.Where(shown.ContainsKey).ToArray();
                string[] notHolding = checkedBoxes.Where(p => !Holds(shown[p], text)).ToArray();
                if (notHolding.Length > 0)
                    failed.Add(result + "; " + editDialog + ": " + (checkedBoxes.Length - notHolding.Length) + " of " + checkedBoxes.Length + " boxes typed show " + text + " again, not "
                        + string.Join(", ", notHolding.Select(p => p + " ('" + shown[p] + "')")));
            });
            Assert.Equal(FilterButtonOnly.OrderBy(n => n), filters.OrderBy(n => n));
            string[] unexpected = failed.Where(f => !NotSaving.Contains(f.Substring(0, f.IndexOf(':')))).ToArray();
            Assert.True(unexpected.Length == 0, string.Join(Environment.NewLine, unexpected));
            string[] saving = NotSaving.Where(n => !failed.Any(f => f.StartsWith(n + ":"))).ToArray();
            Assert.True(saving.Length == 0, "saved and shown again: " + string.Join(", ", saving));
        }

        /// <summary>
        /// Fills the dialog as a user in a hurry does: "1" in each empty text box that may be typed in, the first entry in each
        /// combo without a choice; then clicks its OK (the accept button, else a button or item named OK, Save or Accept).
        /// </summary>
        bool FillAndOK(Form dialog, List<string> typed)
        {
            Component ok = dialog.AcceptButton as Button ?? Buttons(dialog, "^(btn|tsb|tbb|cmd|b)?(OK|Save|Accept)$").FirstOrDefault();
            if (ok == null) return false;
            if (Chosen.TryGetValue(dialog.GetType().Name, out Action<Form> choose)) choose(dialog);
            Fill(dialog, typed, text);
            // what the click throws, in a delegate that the message loop runs, would be lost
            try { if (ok is ToolStripItem item) item.PerformClick(); else ((Button)ok).PerformClick(); }
            catch (Exception e) { error = error ?? e.InnerException ?? e; }
            return true;
        }

        /// <summary>
        /// Types <paramref name="text"/> and chooses as FillAndOK says; <paramref name="typed"/> takes the boxes typed whose text is to be shown again:
        /// not those of a date or time (pSpecialDateTimePicker), which take "1" as no date, nor those of NotShownAgain.
        /// </summary>
        static void Fill(Control parent, List<string> typed, string text)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Visible && c.Enabled)
                {
                    if (c is TextBoxBase box && !box.ReadOnly && box.Text == "")
                    {
                        box.Text = text;
                        if (!(box.Parent is pComponents.pSpecialDateTimePicker) && !NotShownAgain.Contains(box.FindForm().GetType().Name + "." + box.Name)) typed.Add(Path(box));
                    }
                    else if (c is ComboBox combo && combo.SelectedIndex < 0 && combo.Items.Count > 0) combo.SelectedIndex = 0;
                }
                Fill(c, typed, text);
            }
        }

        /// <summary>The list's rows: the grid that ListGrid names, else the first visible grid under the list.</summary>
        static DataGridView Grid(Form list, string name) =>
            ListGrid.TryGetValue(name, out string grid) ? (DataGridView)list.Controls.Find(grid, true)[0] : Grid(list);

        static DataGridView Grid(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is DataGridView grid && grid.Visible) return grid;
                DataGridView inner = Grid(c);
                if (inner != null) return inner;
            }
            return null;
        }

        /// <summary>Each row's values, joined, so that the new row is told from the rows that were there.</summary>
        static IEnumerable<string> RowsOf(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value))));

        static IEnumerable<TextBoxBase> TextBoxes(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is TextBoxBase box && box.Visible) yield return box;
                foreach (TextBoxBase inner in TextBoxes(c)) yield return inner;
            }
        }

        /// <summary>The control's names from its dialog down.</summary>
        static string Path(Control c) => c.Parent == null || c.Parent is Form ? c.Name : Path(c.Parent) + "/" + c.Name;

        static bool Holds(string shown, string typed) => shown.Trim() == typed
            || decimal.TryParse(shown, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d) && d == decimal.Parse(typed, CultureInfo.InvariantCulture);

        /// <summary>Whether the button is one of an advanced filter's (ucAdvancedSearch).</summary>
        static bool InFilter(Component button)
        {
            for (Control c = button is ToolStripItem item ? item.Owner : (Control)button; c != null; c = c.Parent)
                if (c is ucAdvancedSearch) return true;
            return false;
        }

        /// <summary>Whether the last click was answered with no message (a question, which the user answers, is none) and threw nothing.</summary>
        bool Quiet() => error == null && !seen.Any(s => s.StartsWith("message "));

        static string Name(Component button) => button is ToolStripItem item ? item.Name : ((Control)button).Name;

        /// <summary>What answered the last click: the dialogs and messages, what it threw, and what ima logged after the first <paramref name="logged"/> lines but the SQL it ran.</summary>
        string Answered(int logged)
        {
            IEnumerable<string> log = LoggedSince(logged)
                .Where(l => Regex.IsMatch(l, "^\\d+/\\d+/\\d+ [\\d:]+--->") && !Regex.IsMatch(l, "--->\\s*((?i:select|insert|update|delete|call|show|set|start|commit|rollback)\\b.*)?$"))
                .Select(l => "log " + l.Substring(l.IndexOf("--->") + 4)).Select(l => l.Length > 200 ? l.Substring(0, 200) : l);
            return "[" + Regex.Replace(string.Join("; ", seen.Concat(error != null ? new[] { error.GetType().Name + " " + error.Message } : new string[0]).Concat(log)), "\\s+", " ") + "]";
        }
    }
}

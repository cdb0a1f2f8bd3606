using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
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
        /// condition in dlgAdvFilterAdd): frmSalesInvoice has no new button, as its btnNewFromCash, which ShowFormSalesInvoice
        /// takes for a new invoice, has no click handler in this part and ShowFormSalesInvoice is only called by btnEdit.
        /// </summary>
        static readonly string[] FilterButtonOnly =
        {
            "frmIntInvoice", "frmIntInvoiceManual", "frmSalesEInvoice", "frmSalesInvoiceAdvance", "frmInvoicesByWpNoAckSales", "frmStockSalesInvoice",
        };

        /// <summary>
        /// The lists whose new record is not saved and shown, or whose edit button does not open it with the values typed,
        /// each with the cause that the test sees.
        /// </summary>
        static readonly string[] NotSaving =
        {
            // Causes in the first commit's own code:
            // their edit runs SQL Server's syntax: dlgWorkNumber's ssp_get_work_number 1, dlgVehicleTrailerBreakSystem's
            // EXEC [dbo].[pPT_TrailerBreakSystem];
            "frmWorkNumber", "frmTrailerBreakSystem",
            // their insert is a hidden string (dlgVehFuelCardType's A.Strings key, dlgVehicleInsuranceBonusClassifications',
            // dlgTaxList's StringTable numbers for the duplicate check's table and columns), or their dialog's queries are
            // (dlgAddAvailableHoliday of frmCollective), or the list's query is (frmFillInServiceDocs' for the support login);
            "frmFuelCardType", "frmInsuranceBonusClassifications", "frmTaxList", "frmCollective", "frmFillInServiceDocs",
            // dlgItemPostingGroup's insert names a column 278 (a hidden string's number) unquoted;
            "frmItemPostingGroup",
            // their duplicate check hands CheckDuplicateRecords, as the filter it appends after WHERE, a procedure's name
            // (dlgProjectType's "sp_HASPROJ") or a JOIN (dlgItemTestMasterData's INNER JOIN OrganizationList);
            "frmProjType", "frmEventType", "frmMasterTestItem",
            // the list reads another database's table (ima.road_plans_routes) or runs SQL Server's syntax (frmPassengers'
            // EXEC usp_sel_itr_passengers, frmWorkTimes' [DateTime1], dlgInspectionListGenerate's [Course], [Contact]), so
            // the saved row is not listed;
            "frmRoadPlanRoute", "frmPassengers", "frmWorkTimes", "frmInspectionsListGenerate",
            // dlgDenomProc reckons the difference only when a count is typed in its grid (DGVEndEdit), which a hurried fill
            // of the text boxes does not, so its OK answers that the difference must be zero;
            "frmDenomProc",
            // dlgSelectPhoneNumberType has no OK to click (its btnOK is hidden; its select buttons take an owner chosen first).
            "frmCompanyPhones",
            // Causes in what was written for this project, or not yet told:
            // dlgItemTemplateNew writes the description through clsLanguageText into I3_ItemTemplateLanguageLanguage and reads
            // it again from I3_ItemTemplate.StandardDescription, which stays empty; dlgSupAnu calls InsSgAnu, dlgCrmStatus
            // CRM_STS_Insert, dlgCrmSource CRM_SRC_Insert, which ima.sql does not hold;
            "frmItemTemplate", "frmcCustomer", "frmCrmStatus", "frmCrmSource",
            // dlgEmployeeSimple saves no employee that frmEmployee lists; dlgProjectStatus of events answers that the record
            // is a duplicate; dlgPartnerGroup asks twice whether to apply the markup and saves nothing; dlgGLAccount answers
            // with a hidden string's number (353); dlgCurrency asks that the currencies to add be chosen;
            // dlgSubscriptionInvoicing asks for a payment code, which its combo does not offer;
            "frmcEmployee", "frmEventStatus", "frmPartnerGroup", "frmGLAccount", "frmCurrency", "frmSubscriptionInvoicing",
            // the date that frmStockOrder, frmEngineeringImplementation and frmMaintenanceContract ask first (dlgGetOneDate) is
            // followed by "There is no row at position 0"; dlgSelectWarehouse of frmTakeInEndProduct by dlgInStore's failed
            // Setup; dlgItemsToOrder saves no row that the list shows; dlgCompanyVehicle answers with a hidden string's number.
            "frmStockOrder", "frmEngineeringImplementation", "frmMaintenanceContract", "frmTakeInEndProduct", "frmItemsToOrder",
            "frmCompanyVehicles",
        };

        /// <summary>
        /// The text boxes that a dialog takes and, by its own code, does not show again when it edits the record:
        /// dlgServiceDocument's warehouse line (SendWarehouseItems writes it into tbServiceItems, which the document does not read back) and
        /// dlgHotelEventsLocation's slogan (pTextBox1, which nothing of the dialog saves).
        /// </summary>
        static readonly string[] NotShownAgain =
        {
            "dlgServiceDocument.tbWarehouse", "dlgServiceDocument.tbMaterialNoQuantity", "dlgServiceDocument.tbQuantity",
            "dlgHotelEventsLocation.pTextBox1",
        };

        [Fact]
        public void BehindTheLicenceEachListsNewRecordIsSavedAndShownAndItsEditButtonOpensItWithTheValuesTyped()
        {
            var failed = new List<string>();
            var filters = new List<string>();
            EachListsNewButton(StartMainFormTests.ChildFormNames().Where(n => !StartMainFormTests.NotOpening.Contains(n) && !ChildFormsNewButtonTests.NotOpening.Contains(n)), (name, list, button) =>
            {
                if (InFilter(button)) { filters.Add(name); return; }
                DataGridView grid = Grid(list);
                string[] before = grid == null ? new string[0] : RowsOf(grid).ToArray();
                var typed = new List<string>();
                firstAnswer = dialog => FillAndOK(dialog, typed);
                int logged = Click(button);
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
                string[] notHolding = checkedBoxes.Where(p => !IsOne(shown[p])).ToArray();
                if (notHolding.Length > 0)
                    failed.Add(result + "; " + editDialog + ": " + (checkedBoxes.Length - notHolding.Length) + " of " + checkedBoxes.Length + " boxes typed show 1 again, not "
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
            Fill(dialog, typed);
            // what the click throws, in a delegate that the message loop runs, would be lost
            try { if (ok is ToolStripItem item) item.PerformClick(); else ((Button)ok).PerformClick(); }
            catch (Exception e) { error = error ?? e.InnerException ?? e; }
            return true;
        }

        /// <summary>
        /// Types "1" and chooses as FillAndOK says; <paramref name="typed"/> takes the boxes typed whose "1" is to be shown again:
        /// not those of a date or time (pSpecialDateTimePicker), which take "1" as no date, nor those of NotShownAgain.
        /// </summary>
        static void Fill(Control parent, List<string> typed)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Visible && c.Enabled)
                {
                    if (c is TextBoxBase box && !box.ReadOnly && box.Text == "")
                    {
                        box.Text = "1";
                        if (!(box.Parent is pComponents.pSpecialDateTimePicker) && !NotShownAgain.Contains(box.FindForm().GetType().Name + "." + box.Name)) typed.Add(Path(box));
                    }
                    else if (c is ComboBox combo && combo.SelectedIndex < 0 && combo.Items.Count > 0) combo.SelectedIndex = 0;
                }
                Fill(c, typed);
            }
        }

        /// <summary>The first visible grid under the control: the list's rows.</summary>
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

        static bool IsOne(string text) => text.Trim() == "1" || decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d) && d == 1;

        /// <summary>Whether the button is one of an advanced filter's (ucAdvancedSearch).</summary>
        static bool InFilter(Component button)
        {
            for (Control c = button is ToolStripItem item ? item.Owner : (Control)button; c != null; c = c.Parent)
                if (c is ucAdvancedSearch) return true;
            return false;
        }

        /// <summary>Whether the last click was answered with no message and threw nothing.</summary>
        bool Quiet() => error == null && !seen.Any(s => s.StartsWith("message "));

        static string Name(Component button) => button is ToolStripItem item ? item.Name : ((Control)button).Name;

        /// <summary>What answered the last click: the dialogs and messages, what it threw, and what ima logged after the first <paramref name="logged"/> lines but the SQL it ran.</summary>
        string Answered(int logged)
        {
            IEnumerable<string> log = (File.Exists(ImaLog) ? File.ReadAllLines(ImaLog).Skip(logged) : Enumerable.Empty<string>())
                .Where(l => Regex.IsMatch(l, "^\\d+/\\d+/\\d+ [\\d:]+--->") && !Regex.IsMatch(l, "--->\\s*((?i:select|insert|update|delete|call|show|set|start|commit|rollback)\\b.*)?$"))
                .Select(l => "log " + l.Substring(l.IndexOf("--->") + 4)).Select(l => l.Length > 200 ? l.Substring(0, 200) : l);
            return "[" + Regex.Replace(string.Join("; ", seen.Concat(error != null ? new[] { error.GetType().Name + " " + error.Message } : new string[0]).Concat(log)), "\\s+", " ") + "]";
        }
    }
}

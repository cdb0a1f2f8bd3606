using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>The lists of frmP-frmY whose rows a rule of their own picks or computes, and the report started on a month.</summary>
    public class ChildFormsFiltersTests : ChildFormsSchema
    {
        [Fact]
        public void TheOpenInvoiceListsShowWhatIsLeftToPayOfTheInvoicesNotPaidInFull()
        {
            GV.gv.ServerDate.date = new DateTime(2024, 3, 15);
            Sql("INSERT INTO invoices (inv_num, inv_DueDate, inv_Amount, inv_PaidAmount) VALUES " +
                "('overdue', 20240314, 100, 30), ('due today', 20240315, 100, 0), ('paid', 20240301, 100, 100)");
            using (frmSalesInvoicesExpired form = new frmSalesInvoicesExpired())
            {
                Assert.Equal(new object[] { "overdue" }, Shown(form, "inv_num", out pDBGridViewSpecial_Ima2 grid));
                Assert.Equal(70m, grid.Rows[0].Cells["inv_Remaining"].Value);
            }

            Sql("INSERT INTO vendor_invoices (DocNumber, DueDate, Amount, PaidAmount) VALUES ('open', 20240401, 50, 20), ('paid', 20240301, 50, 50)");
            using (frmUnpayedPurchaseInvoices form = new frmUnpayedPurchaseInvoices())
            {
                Assert.Equal(new object[] { "open" }, Shown(form, "DocNumber", out pDBGridViewSpecial_Ima2 grid));
                Assert.Equal(30m, grid.Rows[0].Cells["Remaining"].Value);
            }
        }

        [Fact]
        public void TheStockListsShowTheStockForOwnUsageAndTheStockThatNeverMoved()
        {
            Sql("INSERT INTO stock (ID, ItemID, type) VALUES (1, 10, " + (int)SysEnums.seStockType.stt_personaluse + "), (2, 20, " +
                ((int)SysEnums.seStockType.stt_personaluse + 1) + "), (3, 30, " + (int)SysEnums.seStockType.stt_personaluse + ")");
            Sql("INSERT INTO stockmovement (StockID, date) VALUES (1, 20240101), (1, 20240102), (2, 20240103)");

            using (frmStockOwnUsage form = new frmStockOwnUsage())
                Assert.Equal(new object[] { 10, 30 }, Shown(form, "ItemID", out pDBGridViewSpecial_Ima2 grid).OrderBy(i => i).ToArray());

            using (frmStockNoMovement form = new frmStockNoMovement())
                Assert.Equal(new object[] { 30 }, Shown(form, "ItemID", out pDBGridViewSpecial_Ima2 grid));
        }

        [Fact]
        public void TheListsOfOneKindShowTheRecordsOfTheKindFrmMainChose()
        {
            Sql("INSERT INTO VolHealth (Name, TypeOf) VALUES ('health', 0), ('holiday', 1)");
            using (frmVolHealth form = new frmVolHealth { typeOf = 1 })
                Assert.Equal(new object[] { "holiday" }, Shown(form, "Name", out pDBGridViewSpecial_Ima2 grid));

            Sql("INSERT INTO projectstatus (name, projecttype) VALUES ('project open', 0), ('event open', 1)");
            using (frmProjectStatus form = new frmProjectStatus { projType = SysEnums.seProjectType.pt_event })
                Assert.Equal(new object[] { "event open" }, Shown(form, "name", out pDBGridViewSpecial_Ima2 grid));

            Sql("INSERT INTO T_PROJEKT (F_ZAKAZKA, F_TYP) VALUES ('building', 0), ('concert', 1)");
            using (frmProjectType form = new frmProjectType())
                Assert.Equal(new object[] { "building" }, Shown(form, "F_ZAKAZKA", out pDBGridViewSpecial_Ima2 grid));
        }

        [Fact]
        public void TheLedgerDetailsCarryTheRunningBalanceOfEachAccount()
        {
            Sql("INSERT INTO accounting (ID, account, title) VALUES (1, '311', 'Customers'), (2, '401', 'Suppliers')");
            Sql("INSERT INTO journal (ID, ID_accounting, accounting_date, debit, credit) VALUES " +
                "(1, 1, 20240102, 100, 0), (2, 2, 20240101, 0, 40), (3, 1, 20240101, 50, 0), (4, 1, 20240103, 0, 30)");

            using (frmXlsExport_GlaDetailsWithBalance form = new frmXlsExport_GlaDetailsWithBalance())
            {
                Shown(form, "ID", out pDBGridViewSpecial_Ima2 grid);
                Assert.Equal(new[] { 150m, -40m, 50m, 120m }, grid.Rows.Cast<DataGridViewRow>()
                    .OrderBy(r => Convert.ToInt32(r.Cells["ID"].Value)).Select(r => Convert.ToDecimal(r.Cells["balance"].Value)).ToArray());
            }
        }

        [Fact]
        public void ThePresenceReportTakesThePresenceDaysOfTheChosenMonth()
        {
            Sql("INSERT INTO tblEmployee (ID, EmployeeNumber) VALUES (1, 'E1')");
            Sql("INSERT INTO presence (id_employee, date, id_type) VALUES (1, 20240229, 1), (1, 20240301, 2), (1, 20240331, 3), (1, 20240401, 4)");
            string shown = Path.Combine(Path.GetTempPath(), "FastReport", "presence_managements_interval.show.txt");
            if (File.Exists(shown)) File.Delete(shown);

            using (frmPresenceManagementInterval form = new frmPresenceManagementInterval())
            {
                form.Show();
                ((NumericUpDown)form.Controls.Find("nudYear", true).Single()).Value = 2024;
                ((ComboBox)form.Controls.Find("cbMonth", true).Single()).SelectedIndex = 2;
                Button start = (Button)form.Controls.Find("pToolButton1", true).Single();
                Dialogs.Answer(DialogResult.Cancel, out int dialogs, () => { start.PerformClick(); return 0; });
                Assert.Equal(1, dialogs);
            }

            string report = File.ReadAllText(shown);
            Assert.Contains("Parameter NrOfDays = 31", report);
            Assert.Contains("(2 rows)", report);
            Assert.Contains("1\tE1\t20240301\t2", report);
            Assert.Contains("1\tE1\t20240331\t3", report);
        }
    }
}

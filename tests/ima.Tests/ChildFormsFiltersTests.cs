using System;
using System.Linq;
using System.Windows.Forms;
using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>The lists of frmP-frmY whose rows a rule of their own picks or computes, and the delete under a key named `key`.</summary>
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
        public void AFuelTypeIsDeletedUnderItsKeyAndLeavesTheList()
        {
            Sql("CREATE TABLE lockingtoken (LT_ID INT AUTO_INCREMENT PRIMARY KEY, LT_TABLE VARCHAR(64), LT_RECID INT, LT_STAMP DATETIME, LT_USER VARCHAR(64))");
            Sql("INSERT INTO veh_fuel_type (`key`, key_descrizione) VALUES (1, 'diesel'), (2, 'petrol')");
            GV.gv.pageRight.canDelete = true;

            using (frmVehFuelType form = new frmVehFuelType())
            {
                Assert.Equal(2, Shown(form, "key_descrizione", out pDBGridViewSpecial_Ima2 grid).Length);
                grid.Locate("key", 2);
                ToolStrip toolStrip = (ToolStrip)form.Controls.Find("tsMain", true).Single();
                Dialogs.Answer(DialogResult.Yes, out int shown, () => { toolStrip.Items["tbbDelete"].PerformClick(); return 0; });

                Assert.Equal(1, shown);
                Assert.Equal(new object[] { "diesel" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["key_descrizione"].Value).ToArray());
                Assert.Equal(1, Convert.ToInt32(Rows("SELECT DELETED FROM veh_fuel_type WHERE `key` = 2")[0][0]));
            }
        }
    }
}

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// Report dialogs as their lists open them: the report built from the rows the list hands on or from the
    /// dialog's own query with the chosen period (the FastReport stand-in writes its data and texts into the preview).
    /// </summary>
    public class ReportDialogsTests : DialogTest
    {
        public ReportDialogsTests() : base("svQueryPrintDetailAmounts", "journal_all")
        {
        }

        static string Shown(Form dlg)
        {
            dlg.Show();
            return Preview(dlg);
        }

        static int Preview(Repository.dlgRepPreview dlg, string button = "btnPreview")
        {
            dlg.Show();
            Dialogs.Answer(DialogResult.OK, out int shown, () => { ((Button)dlg.Controls.Find(button, true).Single()).PerformClick(); return 0; });
            return shown;
        }

        [Fact]
        public void TheLabelListShowsTheCashFlowRowsOverTheServerYear()
        {
            var rows = new DataTable("CashFlow");
            rows.Columns.Add("label");
            rows.Columns.Add("amount", typeof(double));
            rows.Rows.Add("Miete", -1200.5);
            var dlg = new dlgRepLabelList();
            int year = GV.gv.ServerDate.date.Year;
            dlg.Setup(rows, year * 10000 + 101, year * 10000 + 1231, -1, Keys.None);
            string shown = Shown(dlg);
            Assert.Contains("Data Labels (1 rows)\r\nlabel\tamount\r\nMiete\t-1200.5\r\n", shown);
            Assert.Contains("Text txtDt = " + new DateTime(year, 1, 1).ToShortDateString() + "  -  " + new DateTime(year, 12, 31).ToShortDateString(), shown);
        }

        [Fact]
        public void TheLabelListShowsThePeriodTheCashFlowWasBuiltFor()
        {
            var rows = new DataTable("CashFlow");
            rows.Columns.Add("label");
            rows.Rows.Add("Miete");
            var dlg = new dlgRepLabelList();
            dlg.Setup(rows, 20230301, 20230630, -1, Keys.None);
            Assert.Contains("Text txtDt = " + new DateTime(2023, 3, 1).ToShortDateString() + "  -  " + new DateTime(2023, 6, 30).ToShortDateString(), Shown(dlg));
        }

        [Fact]
        public void TheAccountCombinationListsTheBookingsOfTypeSixInThePeriod()
        {
            Sql("INSERT INTO svQueryPrintDetailAmounts VALUES (20231231, 6), (20240101, 6), (20240630, 5), (20241231, 6), (20250101, 6)");
            var dlg = new dlgRepAccountCombination();
            dlg.Setup();
            Picker(dlg, "dtpBegin").Value = 20240101;
            Picker(dlg, "dtpEnd").Value = 20241231;
            Assert.Equal(0, Preview(dlg));
            Assert.Contains("(2 rows)\r\nBookDate\tBookingTypeId\r\n20240101\t6\r\n20241231\t6\r\n", Shown(dlg));
            Assert.Equal(20241231, GV.gv.EntryAmountReportEndDate);
        }

        [Fact]
        public void TheAccountCombinationNeedsBothEndsOfThePeriod()
        {
            var dlg = new dlgRepAccountCombination();
            dlg.Setup();
            Picker(dlg, "dtpBegin").Value = -1;
            Assert.Equal(1, Preview(dlg));
            Assert.Equal("", Shown(dlg));
        }

        [Fact]
        public void TheOpenJournalListsTheEntriesOfTheGivenYearNewestNumberFirst()
        {
            Sql("INSERT INTO journal_all (doc_date, npp, doc_num) VALUES (20231231, 1, 'A'), (20240101, 2, 'B'), (20241231, 3, 'C'), (20250101, 4, 'D')");
            var dlg = new dlgRepOpenJL { year = 2024 };
            dlg.Setup();
            Assert.Equal(0, Preview(dlg, "btnPrintRepPrev"));
            string[] shown = Shown(dlg).Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Equal(new[] { "C", "B" }, shown.SkipWhile(l => !l.StartsWith("Data ")).Skip(2).TakeWhile(l => l != "").Select(l => l.Split('\t')[6]));
            Assert.Equal(20240101, GV.gv.EntryAmountReportStartDate);
        }

        [Fact]
        public void TheStockMovementAndPresenceReportsShowTheirListsRowsUnderTheirPeriod()
        {
            var ds = new DataSet();
            ds.Tables.Add("Movements").Columns.Add("date", typeof(int));
            ds.Tables[0].Rows.Add(20240105);
            var movements = new dlgRepStockMovementList();
            movements.Setup(ds, 20240105, 20240320);
            Assert.Equal(0, Preview(movements, "btnPrint"));
            string shown = Shown(movements);
            Assert.Contains("Text txtTableName = " + new DateTime(2024, 1, 5).ToShortDateString() + " - " + new DateTime(2024, 3, 20).ToShortDateString(), shown);
            Assert.Contains("Data ds_rep (1 rows)\r\ndate\r\n20240105\r\n", shown);

            var presence = new dlgReppresenceManagementInterval { Year = 2024, Month = "Februar", NrOfDays = 29, dsPresence = ds };
            presence.Setup();
            shown = Shown(presence);
            Assert.Contains("Parameter Year = 2024\r\nParameter Month = Februar\r\nParameter NrOfDays = 29\r\n", shown);
            Assert.Contains("Data Movements (1 rows)", shown);
        }

        [Fact]
        public void TheLoginHistoryItemLoanAndStockValueReportsShowTheirListsRowsWithTheirPeriodAndTotals()
        {
            var ds = new DataSet();
            ds.Tables.Add("Rows").Columns.Add("name");
            ds.Tables[0].Rows.Add("Huber");
            string period = new DateTime(2024, 1, 5).ToShortDateString() + " - " + new DateTime(2024, 3, 20).ToShortDateString();
            string shown = Shown(new Home.LoginHistory.dlgRepLoginHistoryPerUser { dsMain = ds, dBegin = 20240105, dEnd = 20240320, totalHours = "12:30" });
            Assert.Contains("Parameter totalHours = 12:30", shown);
            Assert.Contains("Text txtTitle2 = " + period, shown);
            Assert.Contains("Data dtMain (1 rows)\r\nname\r\nHuber\r\n", shown);
            shown = Shown(new Home.LoginHistory.dlgRepLoginHistoryPerPartners { dsMain = ds, dBegin = 20240105, dEnd = 20240320, totalHours = "3:15" });
            Assert.Contains("Parameter totalHours = 3:15", shown);
            Assert.Contains("Text txtTitle2 = " + period, shown);
            Assert.Contains("Data dtMain (1 rows)", shown);

            var loans = new dlgRepItemLoan { dsRep = ds, dBegin = 20240105, dEnd = 20240320 };
            Assert.Equal(0, Preview(loans));
            Assert.Contains("Text txtPeriod = " + period, Shown(loans));
            Assert.Contains("Data dsRepLoan (1 rows)", Shown(loans));

            var stock = new dlgRepStockValueOnGivenDate();
            Assert.Equal(1, Preview(stock, "btnPrint"));
            Assert.Equal("", Shown(stock));
            stock.dsMain = ds;
            stock.DateOfReport = 20240320;
            Assert.Equal(0, Preview(stock, "btnPrint"));
            Assert.Contains("Parameter DateOfReport = 20240320", Shown(stock));
            Assert.Contains("Data dataSet1 (1 rows)", Shown(stock));
        }

        [Fact]
        public void TheInvoiceAgingReportIsShownHalfASecondAfterOpeningWithItsListsRowsAndFilter()
        {
            var ds = new DataSet();
            ds.Tables.Add("Invoices").Columns.Add("number");
            ds.Tables[0].Rows.Add("R-1");
            var dlg = new dlgRepInvoiceAging { ds = ds, InvoiceType = "Sales", Filter = "Huber", year = "2024" };
            dlg.Show();
            Assert.Equal("", Shown(dlg));
            var until = DateTime.Now.AddSeconds(3);
            while (Shown(dlg) == "" && DateTime.Now < until) Application.DoEvents();
            string shown = Shown(dlg);
            Assert.Contains("Parameter InvoiceType = Sales\r\nParameter Filter = Huber\r\nParameter year = 2024\r\n", shown);
            Assert.Contains("Data Invoices (1 rows)\r\nnumber\r\nR-1\r\n", shown);
        }

        [Fact]
        public void TheItemBarcodesAreTheEan13NumbersOfTheirReceiptRows()
        {
            var dlg = new dlgRepItemBarcode { sqlStr = "SELECT 'Schraube' AS name, 7 AS receipt_row_id, '' AS barcode_number" };
            Assert.Contains("Data items (1 rows)\r\nname\treceipt_row_id\tbarcode_number\r\nSchraube\t7\t2100000000074\r\n", Shown(dlg));
        }
    }
}

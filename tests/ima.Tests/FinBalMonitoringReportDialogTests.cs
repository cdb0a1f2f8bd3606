using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The financial balance report as frmFinancialBalanceMonitoring opens it: the rows the list shows, under the
    /// chosen kind and period (the FastReport stand-in writes its data and texts into the preview).
    /// </summary>
    public class FinBalMonitoringReportDialogTests : DialogTest
    {
        [Fact]
        public void TheReportShowsTheListsRowsUnderItsKindAndPeriod()
        {
            var rows = new DataTable("Balance");
            rows.Columns.Add("date", typeof(int));
            rows.Columns.Add("balance", typeof(double));
            rows.Rows.Add(20240105, 150.25);
            var ds = new DataSet();
            ds.Tables.Add(rows);
            var dlg = new dlgRepFinBalMonitoring();
            dlg.Setup(ds, 20240101, 20241231, "Kunden");
            dlg.Show();
            string shown = Preview(dlg);
            Assert.Contains("Text txtTableName = Kunden " + new DateTime(2024, 1, 1).ToShortDateString() + " - " + new DateTime(2024, 12, 31).ToShortDateString(), shown);
            Assert.Contains("Data ds_rep (1 rows)\r\ndate\tbalance\r\n20240105\t150.25\r\n", shown);
        }
    }
}

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgRepCashJL as the cash journal list opens it (its period, then Setup with the lines and statistics it read and
    /// its filter texts): the report shows those rows, the period and the list's choices, and a preview with another
    /// period shows and remembers that one for the next report.
    /// </summary>
    public class CashJournalReportTests : DialogTest
    {
        static DataSet Data(string column, object value)
        {
            var t = new DataTable("t");
            t.Columns.Add(column);
            t.Rows.Add(value);
            var ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }


        static string Period(int begin, int end) => gf.IntToDate(begin).ToShortDateString() + " - " + gf.IntToDate(end).ToShortDateString();

        [Fact]
        public void TheLinesHandedOnAreShownOverThePeriodAndANewPeriodIsRemembered()
        {
            GV.gv.EntryAmountReportStartDate = 20240101;
            GV.gv.EntryAmountReportEndDate = 20240331;
            var dlg = new dlgRepCashJL();
            dlg.dtpBegin.Value = 20240101;
            dlg.dtpEnd.Value = 20240331;
            dlg.Setup(Data("doc_num", "K-7"), Data("total", 150.5), true, false, true, "Kasse: 1;", "Hauptkasse", "EUR");
            dlg.Show();
            string shown = Preview(dlg);
            Assert.Contains("Data FechasFields (1 rows)\r\ndoc_num\r\nK-7\r\n", shown);
            Assert.Contains("Data Estadistical (1 rows)\r\ntotal\r\n150.5\r\n", shown);
            Assert.Contains("Text txtFechas = " + Period(20240101, 20240331) + "\r\n", shown);
            foreach (string p in new[] { "ShowCurrency = True", "ShowAccumulated = False", "StatAmountsInCurrency = True", "Filters = Kasse: 1;", "CashName = Hauptkasse", "CurrCode = EUR" })
                Assert.Contains("Parameter " + p + "\r\n", shown);

            dlg.dtpEnd.Value = 20240630;
            ((Button)dlg.Controls.Find("btnPreview", true).Single()).PerformClick();
            Assert.Contains("Text txtFechas = " + Period(20240101, 20240630) + "\r\n", Preview(dlg));
            Assert.Equal(20240630, GV.gv.EntryAmountReportEndDate);
        }
    }
}

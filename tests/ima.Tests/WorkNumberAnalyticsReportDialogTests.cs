using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The work number analytics report (dlgRepWorkNumberAnalytics) as its list form opens it: the partners of reference
    /// book 1 are offered; the report holds the lines of the period, narrowed by partner, work number (its start), state,
    /// partner kind and lines moved by hand.
    /// </summary>
    public class WorkNumberAnalyticsReportDialogTests : DialogTest
    {
        public WorkNumberAnalyticsReportDialogTests() : base("worknumber_invoice_lines", "ref_book", "ref_book_element")
        {
            Sql("INSERT INTO ref_book_element (element_name) VALUES ('Agro'), ('Bud')");
            Sql("INSERT INTO ref_book (ref_book_id, ref_book_element_id) VALUES (1, 1), (1, 2)");
            Sql("INSERT INTO worknumber_invoice_lines (work_number, invoice_no, invoice_date, partner_type, partner_id, amount, state, transferred_manually) VALUES " +
                "('WN-1', 'A1', 20240110, 2, 1, 100, 1, 0), ('WN-1', 'A2', 20240120, 3, 2, 50, 2, 1), ('WN-2', 'A3', 20240115, 2, 2, 70, 1, 0), ('WN-1', 'A4', 20240301, 2, 1, 10, 1, 0)");
        }

        static string Report(int partner, string workNumber, int state, int partnerType, bool manually)
        {
            var dlg = new dlgRepWorkNumberAnalytics();
            dlg.Setup();
            Picker(dlg, "dtpBegin").Value = 20240101;
            Picker(dlg, "dtpEnd").Value = 20240131;
            Functions.SetComboValue(dlg.cbxPartner, partner);
            dlg.tbWN.Text = workNumber;
            dlg.cbxAccounted.SelectedIndex = state;
            dlg.cbxInvoiceType.SelectedIndex = partnerType;
            ((CheckBox)dlg.Controls.Find("checkBox1", true).Single()).Checked = manually;
            dlg.Show();
            ((Button)dlg.Controls.Find("button2", true).Single()).PerformClick();
            return Preview(dlg);
        }

        [Fact]
        public void TheReportHoldsThePeriodsLinesNarrowedByTheFilters()
        {
            Assert.Contains("(3 rows)", Report(0, "", 0, 0, false));
            Assert.Contains("(2 rows)", Report(0, "WN-1", 0, 0, false));
            Assert.Contains("(2 rows)", Report(2, "", 0, 0, false));
            Assert.Contains("(1 rows)", Report(0, "", 2, 0, false));
            Assert.Contains("(2 rows)", Report(0, "", 0, 2, false));
            string manual = Report(0, "", 0, 0, true);
            Assert.Contains("(1 rows)", manual);
            Assert.Contains("A2", manual);
        }
    }
}

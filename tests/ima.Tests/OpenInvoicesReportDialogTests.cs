using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The open invoices report (dlgOpenInvoicesReport): the list shows the invoices not fully paid of the chosen side
    /// (to receive or to pay), and the report takes only the rows selected there.
    /// </summary>
    public class OpenInvoicesReportDialogTests : DialogTest
    {
        public OpenInvoicesReportDialogTests() : base("invoices", "partner")
        {
            Sql(Regex.Match(ImaSql, @"ALTER TABLE invoices ADD COLUMN IF NOT EXISTS inv_Type[^;]*").Value);
            Sql("INSERT INTO partner (name) VALUES ('Alfa Kft'), ('Beta Bt')");
            Sql("INSERT INTO invoices (inv_num, inv_PartnerID, inv_Amount, inv_PaidAmount, inv_Type) VALUES " +
                "('R1', 1, 100, 40, 0), ('R2', 2, 200, 0, 0), ('R3', 1, 50, 50, 0), ('P1', 2, 300, 100, 1)");
        }

        [Fact]
        public void TheSelectedOpenInvoicesOfTheChosenSideAreReported()
        {
            var dlg = new dlgOpenInvoicesReport();
            dlg.Setup("receivable");
            dlg.Show();
            var grid = (DataGridView)dlg.Controls.Find("pDBGridViewSpecial_Ima1", true).Single();
            Assert.Equal(new[] { "R1", "R2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["InvoiceNumber"].Value.ToString()).ToArray());

            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            Dialogs.Answer(DialogResult.OK, out int shown, () => { ((Button)typeof(dlgOpenInvoicesReport).GetField("pButton1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dlg)).PerformClick(); return 0; });
            Assert.Equal(0, shown);
            string preview = Preview(dlg);
            Assert.Contains("(1 rows)", preview);
            Assert.Contains("Alfa Kft", preview);
            Assert.DoesNotContain("R2", preview);

            dlg.Setup("payable");
            Assert.Equal(new[] { "P1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["InvoiceNumber"].Value.ToString()).ToArray());
        }
    }
}

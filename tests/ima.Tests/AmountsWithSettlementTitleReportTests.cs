using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The amounts per settlement title (dlgRepAmountsWithSettlementTitle): the cash documents booked to the selected
    /// titles in the selected currencies up to the date, each as cash in or cash out.
    /// </summary>
    public class AmountsWithSettlementTitleReportTests : DialogTest
    {
        public AmountsWithSettlementTitleReportTests() : base("settlement_titles", "settlement_entries", "currency")
        {
            Sql("INSERT INTO settlement_titles (code, title) VALUES ('T1', 'Rent'), ('T2', 'Fuel')");
            Sql("INSERT INTO currency (sign, name) VALUES ('EUR', 'Euro'), ('HUF', 'Forint')");
            Sql("INSERT INTO settlement_entries (se_type, se_date, se_title_code, se_currency, se_amount) VALUES " +
                "('cash_in', 20240105, 'T1', 'EUR', 111.50), ('cash_out', 20240106, 'T1', 'EUR', 22.25), " +
                "('cash_in', 20240107, 'T1', 'HUF', 3333), ('cash_in', 20240108, 'T2', 'EUR', 444), ('cash_in', 20240301, 'T1', 'EUR', 555)");
        }

        static void Select(DataGridView grid, string column, params string[] values)
        {
            grid.ClearSelection();
            foreach (DataGridViewRow r in grid.Rows)
                r.Selected = values.Contains(r.Cells[column].Value.ToString());
        }

        [Fact]
        public void TheSelectedTitlesAmountsInTheSelectedCurrenciesUpToTheDateAreReported()
        {
            var dlg = new dlgRepAmountsWithSettlementTitle();
            dlg.Setup();
            dlg.Show();
            Picker(dlg, "dtpEnd").Value = 20240229;
            Select((DataGridView)dlg.Controls.Find("dgClients", true).Single(), "code", "T1");
            Select((DataGridView)dlg.Controls.Find("dgSettlements", true).Single(), "cur_code_alf", "EUR");
            Dialogs.Answer(DialogResult.OK, out int shown, () => { ((Button)dlg.Controls.Find("btnCreateRepFiles", true).Single()).PerformClick(); return 0; });
            Assert.Equal(0, shown);
            string preview = Preview(dlg);
            Assert.Contains("(2 rows)", preview);
            Assert.Contains("111.50\t0", preview.Replace(",", "."));
            Assert.Contains("0\t22.25", preview.Replace(",", "."));
            Assert.DoesNotContain("3333", preview);
            Assert.DoesNotContain("444", preview);
            Assert.DoesNotContain("555", preview);
        }
    }
}

using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A fixed asset's history (dlgAmortHist): the latest amortization of a year that dlgCloseYear has closed (cislrok)
    /// is not deleted; the user is told and the history stays as it was.
    /// </summary>
    public class AmortizationClosedYearTests : DialogTest
    {
        public AmortizationClosedYearTests() : base("fa", "fa_history", "cislrok")
        {
            Sql("INSERT INTO fa (id, reg_nr_sub_db, book_val_eur, last_amort_d) VALUES (1, 'FA-1', 800, 20231231)");
            Sql("INSERT INTO fa_history (fa_id, JLTYPE, RecDate, FinYear, DebitValue, ChangeDescription) VALUES" +
                " (1, 5, 20220110, 2022, 1000, 'Purchase'), (1, 1, 20231231, 2023, -200, NULL)");
            Sql("INSERT INTO cislrok VALUES (2023)");
        }

        [Fact]
        public void TheLatestAmortizationOfAClosedYearIsNotDeleted()
        {
            var dlg = new dlgAmortHist();
            dlg.Setup(1, "FA-1");
            dlg.Show();
            DataGridView grid = dlg.Controls.Find("dgrList", true).OfType<DataGridView>().Single();
            grid.CurrentCell = grid.Rows[1].Cells["Description"];
            var undo = dlg.Controls.Find("pToolStrip1", true).OfType<ToolStrip>().Single().Items["tsbRefresh"];
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { undo.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(2, Rows("SELECT * FROM fa_history").Count);
            Assert.Equal(new[] { "20231231|800.00" }, Table("SELECT last_amort_d, book_val_eur FROM fa WHERE id = 1"));
        }
    }
}

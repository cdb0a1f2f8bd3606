using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A fixed asset's history (dlgAmortHist) as frmAmortHist opens it: the rows of fa_history with the running book
    /// value and the adjustments summed since the last yearly amortization; deleting the latest amortization gives the
    /// asset (fa) back its previous last amortization date and book value.
    /// </summary>
    public class AmortizationHistoryDialogTests : DialogTest
    {
        public AmortizationHistoryDialogTests() : base("fa", "fa_history", "faitems", "Account")
        {
            Sql("INSERT INTO fa (id, reg_nr_sub_db, book_val_eur, last_amort_d) VALUES (1, 'FA-1', 600, 20231231)");
            Sql("INSERT INTO fa_history (fa_id, JLTYPE, RecDate, FinYear, DebitValue, AdjustValue, ChangeDescription) VALUES" +
                " (1, 5, 20220110, 2022, 1000, NULL, 'Purchase'), (1, 1, 20221231, 2022, -200, NULL, NULL)," +
                " (1, 3, 20230301, 2023, 100, 30, NULL), (1, 1, 20231231, 2023, -200, NULL, NULL)");
        }

        static DataGridView Grid(Form dlg) => dlg.Controls.Find("dgrList", true).OfType<DataGridView>().Single();

        static string[] Column(Form dlg, string name) => Grid(dlg).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value.ToString()).ToArray();

        [Fact]
        public void TheHistoryShowsTheRunningValueAndTheAdjustmentsSinceTheLastAmortization()
        {
            var dlg = new dlgAmortHist();
            dlg.Setup(1, "FA-1");
            dlg.Show();
            Assert.Equal(new[] { "1000.00", "800.00", "800.00", "600.00" }, Column(dlg, "Value"));
            Assert.Equal(new[] { "Purchase", "Yearly amortization process", "Accounting amortization adjustment", "Yearly amortization process" }, Column(dlg, "Description"));
            Assert.Equal(new[] { "0.00", "0.00", "30.00", "0.00" }, Column(dlg, "AdjustAcum"));
            Assert.Equal("70.00", Column(dlg, "CompareValue")[2]);
        }

        [Fact]
        public void DeletingTheLatestAmortizationGivesTheAssetItsPreviousDateAndValue()
        {
            var dlg = new dlgAmortHist();
            dlg.Setup(1, "FA-1");
            dlg.Show();
            DataGridView grid = Grid(dlg);
            grid.CurrentCell = grid.Rows[3].Cells["Description"];
            var undo = dlg.Controls.Find("pToolStrip1", true).OfType<ToolStrip>().Single().Items["tsbRefresh"];
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { undo.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(3, Rows("SELECT * FROM fa_history").Count);
            Assert.Equal(new[] { "20221231|800.00" }, Table("SELECT last_amort_d, book_val_eur FROM fa WHERE id = 1"));
        }

        [Fact]
        public void OnlyTheLatestEntryCanBeDeleted()
        {
            var dlg = new dlgAmortHist();
            dlg.Setup(1, "FA-1");
            dlg.Show();
            DataGridView grid = Grid(dlg);
            grid.CurrentCell = grid.Rows[1].Cells["Description"];
            var undo = dlg.Controls.Find("pToolStrip1", true).OfType<ToolStrip>().Single().Items["tsbRefresh"];
            Dialogs.Answer(DialogResult.OK, out int shown, () => { undo.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(4, Rows("SELECT * FROM fa_history").Count);
        }

        [Fact]
        public void TheNewValueDialogOffersTheContraAccountOfTheSettings()
        {
            Sql("INSERT INTO Account (ID, AccNo, AccountType) VALUES (7, '239', 1), (8, '479', 1)");
            Sql("INSERT INTO faitems (faid, locid, accid, amortstart) VALUES (1, 7, 7, 20231231)");
            SettingsFromDB.FAConGLAID = 8;
            var dlg = new dlgFANewValue();
            Assert.Equal(0, dlg.Setup(1));
            dlg.Show();
            SettingsFromDB.FAConGLAID = -1;
            Assert.Equal(8, ((ComboBox)dlg.Controls.Find("mcbGLAcc", true).Single()).SelectedValue);
        }
    }
}

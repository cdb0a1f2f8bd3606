using System.Linq;
using System.Windows.Forms;
using DatabaseUtils;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The parts of a split document amount (frmAmountSplit) as the invoice dialog opens it: the invoice's parts are listed
    /// with their total, and OK refuses a total that differs from the invoice's amount; for a mixed journal line a differing
    /// total may be accepted, and the line's amount is then rewritten to it (and at its rate).
    /// </summary>
    public class AmountSplitListTests : DialogTest
    {
        public AmountSplitListTests() : base("TblAmountsSplit", "BudgetItems", "spend_places", "mixjl", "apaytrans", "arptrans")
        {
            View("vdoklausdetsplit");
            Sql("INSERT INTO spend_places (ID, SPENDLOCATION_NO, Description) VALUES (8, 'SP8', 'Depot')");
            Sql("INSERT INTO TblAmountsSplit (Amount, PLID, SpendPlaceID) VALUES (100, 5, 8), (150, 5, 8), (70, 6, 8)");
            Sql("INSERT INTO TblAmountsSplit (Amount, MixJLID) VALUES (250, 9)");
            Sql("INSERT INTO mixjl (idmixjl, dk, dk_valiuta) VALUES (9, 300, 600)");
        }

        static frmAmountSplit Open(int plID, int mixjlID, decimal amount)
        {
            var dlg = new frmAmountSplit { pl_id = plID, mixjl_id = mixjlID, original_amount = amount, currency = "HUF", exchangerate = 2 };
            dlg.Setup();
            dlg.Show();
            return dlg;
        }

        [Fact]
        public void TheInvoicesPartsAreListedAndOnlyTheirExactTotalIsAccepted()
        {
            var dlg = Open(5, -1, 300);
            var grid = dlg.Controls.Find("gridSplits", true).OfType<DataGridView>().Single();
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal(Functions.MakeDouble(250m), Text(dlg, "lblSplitAmount"));
            Assert.Equal(1, Ok(dlg));
            Assert.Equal(DialogResult.None, dlg.DialogResult);

            dlg = Open(5, -1, 250);
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }

        [Fact]
        public void AMixedJournalLinesDifferingTotalIsAcceptedAndItsAmountRewritten()
        {
            var dlg = Open(-1, 9, 300);
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { dlg.btnOK.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "250.00|500.00" }, Table("SELECT dk, dk_valiuta FROM mixjl WHERE idmixjl = 9"));
        }

        [Fact]
        public void AMixedJournalLinesMatchingTotalLeavesNoTransactionOpen()
        {
            var dlg = Open(-1, 9, 250);
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            // The next save's transaction can begin: none is left open on the shared connection.
            Assert.Equal(0, DBUtils.BeginTransaction().Package.Result);
        }
    }
}

using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A part of a split document amount (dlgAddSplittedAmount) as frmAmountSplit opens it: a new part of an invoice
    /// line is stored with its amount, the amount at the document's rate, its budget item and spend place and the
    /// dialog gives back its key; editing changes the part in place; a part without an amount is refused.
    /// </summary>
    public class AmountSplitDialogTests : DialogTest
    {
        public AmountSplitDialogTests() : base("TblAmountsSplit", "BudgetItems", "spend_places")
        {
            Sql("INSERT INTO BudgetItems (ID, BJName) VALUES (3, 'Fuel')");
            Sql("INSERT INTO spend_places (ID, SPENDLOCATION_NO, Description) VALUES (8, 'SP8', 'Depot')");
        }

        static void Choose(Form dlg, string combo, int value)
        {
            var c = dlg.Controls.Find(combo, true).OfType<ComboBox>().Single();
            c.SelectedValue = value;
        }

        [Fact]
        public void APartIsStoredAtTheDocumentsRateAndEditedInPlace()
        {
            var dlg = new dlgAddSplittedAmount();
            dlg.Setup(-1, 5, -1, -1, 0.4m, 250m);
            dlg.Show();
            Choose(dlg, "cboBudgetItem", 3);
            Choose(dlg, "cbxSpendPlace", 8);
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);
            Assert.Equal(new[] { "250.00|100.00|0.400000|3|8|5|||False" },
                Table("SELECT Amount, AmountUsd, ExchangeRate, BJLID, SpendPlaceID, PLID, RelBJLID, MixJLID, IsCredit FROM TblAmountsSplit"));

            dlg = new dlgAddSplittedAmount();
            dlg.Setup(1, 5, -1, -1, 0.4m);
            Assert.Equal(0, Ok(dlg, "txtAmount", "300"));
            Assert.Equal(new[] { "1|300.00|120.00|3|8" }, Table("SELECT RecID, Amount, AmountUsd, BJLID, SpendPlaceID FROM TblAmountsSplit"));
        }

        [Fact]
        public void APartWithoutAnAmountIsRefused()
        {
            var dlg = new dlgAddSplittedAmount();
            dlg.Setup(-1, 5, -1, -1, 1m);
            Assert.Equal(1, Ok(dlg, "txtAmount", ""));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Empty(Rows("SELECT * FROM TblAmountsSplit"));
        }
    }
}

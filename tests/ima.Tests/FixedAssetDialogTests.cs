using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A fixed asset (dlgFixedAssets) as the fixed asset list (frmFixedAsset) and a purchase invoice line open it: Setup
    /// inserts the asset row at once (tied to the invoice line when it comes from one), OK saves the fields into it, and
    /// the amount in local currency is the unit cost times the quantity.
    /// </summary>
    public class FixedAssetDialogTests : DialogTest
    {
        public FixedAssetDialogTests() : base("materialassets", "FixedAssetTypes", "partners", "GLAccounts", "Dimensions", "WorkHourUnits",
            "FAResourceCharges", "fa_amortization")
        {
        }

        [Fact]
        public void AnAssetIsSavedAndShownAgain()
        {
            var dlg = new dlgFixedAssets();
            Assert.Equal(0, dlg.Setup(-1, -1, true));
            Assert.Equal(new[] { "1|" }, Table("SELECT ID, IFNULL(ParentCode, '') FROM materialassets"));
            Assert.Equal(0, Ok(dlg, "tbName", "Lathe", "tbDocNo", "INV-7", "tbInventNo", "T-0001", "tbComment", "hall 2"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            dlg.Close();
            Assert.Equal(new[] { "1|Lathe|INV-7|T-0001|hall 2" }, Table("SELECT ID, Name, DocumentNo, InventoryNo, Comment FROM materialassets"));

            dlg = new dlgFixedAssets();
            Assert.Equal(0, dlg.Setup(1, -1, true));
            Assert.Equal("Lathe", dlg.tbName.Text);
            Assert.Equal("T-0001", Text(dlg, "tbInventNo"));
        }

        [Fact]
        public void AnAssetFromAnInvoiceLineKeepsTheLineAndTakesTheUnitCostTimesTheQuantity()
        {
            DatabaseUtils.DBUtils.BeginTransaction();
            var dlg = new dlgFixedAssets();
            Assert.Equal(0, dlg.Setup(-1, 31, false));
            dlg.tbName.Text = "Drill";
            dlg.tbPurchaseAmountLCY.Text = "150.5";
            dlg.tbQuantity.Text = "4";
            Assert.Equal(0, Ok(dlg));
            DatabaseUtils.DBUtils.Commit();
            Assert.Equal(new[] { "31|Drill|4|602.00" }, Table("SELECT ParentCode, Name, Quantity, AmountInVATLCY FROM materialassets"));
        }
    }
}

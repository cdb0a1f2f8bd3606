using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgSalesContractionEdit as the sales contraction list opens it: a line's description, quantity and price handed back, the price following the quantity.</summary>
    public class SalesContractionEditDialogTests : DialogTest
    {
        public SalesContractionEditDialogTests() : base("W_MeasureUnits", "M_UnitGroup", "M_CountryBaseUnit")
        {
            Sql("INSERT INTO W_MeasureUnits (UM_Desc, CountryID) VALUES ('Stk', 0)");
        }

        [Fact]
        public void ADescriptionIsRequiredAndTheQuantitySetsThePriceFromTheTotal()
        {
            var dlg = new dlgSalesContractionEdit { TotalAmount = 100 };
            Assert.Equal(1, Ok(dlg, "tbQuantity", "4"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(0, Ok(dlg, "tbDesc", "Montage", "cbxUnitOfMeasure", 1));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal("Montage|1|4|25", dlg.Desc + "|" + dlg.UM_ID + "|" + dlg.Quant + "|" + dlg.Price);
        }
    }
}

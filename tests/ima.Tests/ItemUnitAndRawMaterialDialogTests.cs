using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The two dialogs of the item dialog's lists: an extra unit of measure with its exchange ratio (dlgItemExtraUnitOfMeasures,
    /// stored in ItemPrices for the item) and a raw material with its quantity (dlgItemRawMaterial, stored in ItemMaterial),
    /// each added and then edited in place as dlgItemNew opens them; a unit the item already has is refused.
    /// </summary>
    public class ItemUnitAndRawMaterialDialogTests : DialogTest
    {
        public ItemUnitAndRawMaterialDialogTests() : base("items", "UnitOfMeasures", "ItemPrices", "ItemMaterial")
        {
            Sql("INSERT INTO items (ID, Code, Name) VALUES (3, 'CHAIR', 'Chair'), (4, 'LEG', 'Leg')");
            Sql("INSERT INTO UnitOfMeasures (ID, Name) VALUES (1, 'Piece'), (2, 'Box')");
        }

        [Fact]
        public void AnExtraUnitIsSavedWithItsRatioAndAUnitTheItemHasIsRefused()
        {
            var dlg = new dlgItemExtraUnitOfMeasures();
            Assert.Equal(0, dlg.Setup(-1, 3, 1));
            Assert.Equal("Piece", Text(dlg, "lblMainUM"));
            Assert.Equal(0, Ok(dlg, "cbxUM", "Box", "tbRatio", "12", "tbMinQuantity", "2"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "1|3|2|12.0000|2.0000" }, Table("SELECT ID, Item_ID, Unit_Of_Measure_ID, Default_Exch_Ratio, Min_Quantity_Manual_Input FROM ItemPrices"));

            dlg = new dlgItemExtraUnitOfMeasures();
            Assert.Equal(0, dlg.Setup(1, 3, 1));
            Assert.Equal("Box", Text(dlg, "cbxUM"));
            Assert.Equal(0, Ok(dlg, "tbRatio", "10"));
            Assert.Equal(new[] { "1|3|2|10.0000" }, Table("SELECT ID, Item_ID, Unit_Of_Measure_ID, Default_Exch_Ratio FROM ItemPrices"));

            dlg = new dlgItemExtraUnitOfMeasures();
            dlg.Setup(-1, 3, 1);
            Assert.Equal(1, Ok(dlg, "cbxUM", "Box", "tbRatio", "6"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Single(Rows("SELECT * FROM ItemPrices"));
        }

        [Fact]
        public void ARawMaterialIsSavedWithItsQuantityAndEditedInPlace()
        {
            var dlg = new dlgItemRawMaterial();
            Assert.Equal(0, dlg.Setup(-1, 3, false));
            Assert.Equal(0, Ok(dlg, "cbxMaterial", "Leg", "tbQuantity", "4"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.recID);

            dlg = new dlgItemRawMaterial();
            Assert.Equal(0, dlg.Setup(1, 3, false));
            Assert.Equal("Leg", Text(dlg, "cbxMaterial"));
            Assert.Equal(0, Ok(dlg, "tbQuantity", "3"));
            Assert.Equal(new[] { "1|3|4|3.0000" }, Table("SELECT Item_Material_ID, Item_ID, Material_Item_ID, Quantity FROM ItemMaterial"));
        }
    }
}

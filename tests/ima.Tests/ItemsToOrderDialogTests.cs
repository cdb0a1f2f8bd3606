using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// An item to order (dlgItemsToOrder) as frmItemsToOrder opens it: a new one is stored in tblDeliveriesOrder and the dialog
    /// gives its id, which the list locates after the save.
    /// </summary>
    public class ItemsToOrderDialogTests : DialogTest
    {
        public ItemsToOrderDialogTests() : base("tblDeliveriesOrder", "item", "W_MeasureUnits", "M_UnitGroup", "M_CountryBaseUnit") { }

        [Fact]
        public void ANewItemToOrderGivesItsId()
        {
            Sql("INSERT INTO tblDeliveriesOrder (id, description) VALUES (7, 'Kabel')");
            var dlg = new dlgItemsToOrder();
            Assert.Equal(0, dlg.Setup(-1));
            Assert.Equal(0, Ok(dlg, "tbDescription", "Schrauben"));
            Assert.Equal(8, dlg.recID);

            dlg = new dlgItemsToOrder();
            Assert.Equal(0, dlg.Setup(8));
            Assert.Equal("Schrauben", Text(dlg, "tbDescription"));
        }
    }
}

using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A customer group's rates of an item group (dlgItemGroupRates), as the item group dialog opens it: added for the item
    /// group, reopened and edited in place; a second rate of the item group for the same customer group, or without one, refused.
    /// </summary>
    public class ItemGroupRatesDialogTests : DialogTest
    {
        public ItemGroupRatesDialogTests() : base("ItemGroupRates", "CustomerGroups")
        {
            Sql("INSERT INTO CustomerGroups (ID, Description) VALUES (1, 'Großhandel'), (2, 'Einzelhandel')");
        }

        [Fact]
        public void ARateIsSavedForItsItemGroupAndEditedInPlace()
        {
            var dlg = new dlgItemGroupRates();
            Assert.Equal(0, dlg.Setup(-1, 7));
            Assert.Equal(0, Ok(dlg, "cmbGroup", 2, "txtMLPrice", "10", "txtHClientPrice", "12", "txtHOfferedPrice", "11"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);

            dlg = new dlgItemGroupRates();
            Assert.Equal(0, dlg.Setup(1, 7));
            Assert.Equal("Großhandel", Text(dlg, "cmbGroup"));
            Assert.Equal(0, Ok(dlg, "cmbGroup", 1, "txtHOfferedPrice", "9"));
            Assert.Equal(new[] { "1|7|2|10.00|12.00|9.00" }, Table("SELECT * FROM ItemGroupRates"));
        }

        [Fact]
        public void ASecondRateForTheSameCustomerGroupOrWithoutOneIsRefused()
        {
            Sql("INSERT INTO ItemGroupRates (ItemGroup, CustomerGroup) VALUES (7, 1), (8, 2)");
            var dlg = new dlgItemGroupRates();
            dlg.Setup(-1, 7);
            Assert.Equal(1, Ok(dlg, "cmbGroup", 2));
            Assert.Equal(1, Ok(dlg, "cmbGroup", 0));
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Assert.Equal(0, Ok(dlg, "cmbGroup", 1));
            Assert.Equal(new[] { "7|1", "8|2", "7|2" }, Table("SELECT ItemGroup, CustomerGroup FROM ItemGroupRates ORDER BY ID"));
        }
    }
}

using System.Windows.Forms;
using ima.HotelEvents;
using Xunit;

namespace ima.Tests
{
    /// <summary>The sales posting group of hotel event items (dlgHotelEventsSelectItemAccGroup): offered from itempostinggroups_sales; OK needs one chosen.</summary>
    public class HotelEventItemGroupChoiceTests : DialogTest
    {
        public HotelEventItemGroupChoiceTests() : base("itempostinggroups_sales")
        {
            Sql("INSERT INTO itempostinggroups_sales (Name) VALUES ('Rooms'), ('Catering')");
        }

        [Fact]
        public void AGroupMustBeChosen()
        {
            var dlg = new dlgHotelEventsSelectItemAccGroup();
            dlg.Setup();
            Assert.Equal(1, Ok(dlg));
            Assert.Equal(DialogResult.None, dlg.DialogResult);

            Assert.Equal(0, Ok(dlg, "cbxIPGSales", 1));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(2, Functions.ComboSelValue(dlg.cbxIPGSales));
        }
    }
}

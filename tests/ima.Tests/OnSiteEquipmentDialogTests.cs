using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgNewOnSiteEquipment: a new item on site is saved at the first workflow stage under the user, its new id handed back.</summary>
    public class OnSiteEquipmentDialogTests : DialogTest
    {
        public OnSiteEquipmentDialogTests() : base("tblItemsOnSite")
        {
        }

        [Fact]
        public void ANewItemIsSavedUnderTheUserWithItsNewId()
        {
            var dlg = new dlgNewOnSiteEquipment();
            Assert.Equal(0, dlg.Setup());
            Assert.Equal(0, Ok(dlg, "tbItem", "Bohrmaschine"));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(1, dlg.item_id);
            Assert.Equal(new[] { "1|0|5|Bohrmaschine" }, Table("SELECT ID, winst, Personula_ID, Nosaukums FROM tblItemsOnSite"));
        }
    }
}

using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A required text (A.RequiredFields.CheckTextBox, as dlgNewOnSiteEquipment checks its description before saving):
    /// empty or blank is refused with a message and the box marked.
    /// </summary>
    public class RulesRequiredFieldTests : DialogTest
    {
        [Fact]
        public void ABlankDescriptionIsRefusedAndMarked()
        {
            var dlg = new dlgNewOnSiteEquipment();
            Assert.Equal(0, dlg.Setup());
            Assert.Equal(1, Ok(dlg, "tbItem", "  "));
            Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(Color.FromArgb(255, 192, 192), dlg.tbItem.BackColor);
        }
    }
}

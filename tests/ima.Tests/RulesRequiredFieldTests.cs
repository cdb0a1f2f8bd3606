using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A required text (A.RequiredFields.CheckTextBox, as dlgNewOnSiteEquipment checks its description before saving):
    /// empty or blank is refused with a message and the box marked, a filled one passes unmarked.
    /// </summary>
    public class RulesRequiredFieldTests : DialogTest
    {
        static bool Check(TextBox box) => (bool)typeof(FileUtils).Assembly.GetType("A.RequiredFields")
            .GetMethod("CheckTextBox", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
            .Invoke(null, new object[] { box, "Apraksts", false });

        [Fact]
        public void ABlankDescriptionIsRefusedAndMarked()
        {
            var dlg = new dlgNewOnSiteEquipment();
            Assert.Equal(0, dlg.Setup());
            Assert.Equal(1, Ok(dlg, "tbItem", "  "));
            Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(Color.FromArgb(255, 192, 192), dlg.tbItem.BackColor);
        }

        [Fact]
        public void AFilledTextPassesUnmarked()
        {
            var box = new TextBox { Text = "Bohrmaschine" };
            Assert.False(Check(box));
            Assert.Equal(SystemColors.Window, box.BackColor);
        }
    }
}

using System.Windows.Forms;
using pComponents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// pCollapsePanel, the folding panels of the dialogs (dlgBankJLEqualization; the side panel of dlgHotelQuotTemplate):
    /// a click on the title folds the panel to its title strip, its fields leaving the tab order, and a second click
    /// unfolds it to its full size; a panel that may not fold (the filter user controls) stays open; a side title
    /// folds the width.
    /// </summary>
    public class RulesCollapsePanelTests
    {
        class Panel : pCollapsePanel
        {
            public void ClickTitle() => OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 5, 10, 0));
        }

        [Fact]
        public void ATitleClickFoldsThePanelToItsTitleAndASecondUnfoldsIt()
        {
            var panel = new Panel { Height = 100, FullHeight = 100, Width = 300 };
            var field = new TextBox();
            panel.Controls.Add(field);
            var form = new Form();
            form.Controls.Add(panel);
            form.Show();
            int folds = 0;
            panel.pOnCollapse += () => folds++;

            panel.ClickTitle();
            Assert.True(panel.Collapsed);
            Assert.Equal(24, panel.Height);
            Assert.False(field.TabStop);

            panel.ClickTitle();
            Assert.False(panel.Collapsed);
            Assert.Equal(100, panel.Height);
            Assert.True(field.TabStop);
            Assert.Equal(2, folds);

            panel.CanCollapse = false;
            panel.ClickTitle();
            Assert.False(panel.Collapsed);
            form.Dispose();
        }

        [Fact]
        public void APanelTitledOnTheSideFoldsItsWidth()
        {
            var panel = new pCollapsePanel { TitleAlign = pCommon.TTitleAlign.taRight, RoundedCorners = false, Offset = 3, Width = 200, FullWidth = 200, Height = 80 };
            panel.Collapsed = true;
            Assert.Equal(26, panel.Width);
            Assert.Equal(80, panel.Height);
            panel.Collapsed = false;
            Assert.Equal(200, panel.Width);
        }
    }
}

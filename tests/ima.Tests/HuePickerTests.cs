using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>ucHuePicker as the location dialog drives it: the hue read from the row is the value handed back for the save, and moving the bar picks its step of 255 as the hue.</summary>
    public class HuePickerTests
    {
        [Fact]
        public void TheLoadedHueIsSavedBackAndTheBarPicksItsStep()
        {
            var picker = new UserControls.ucHuePicker();
            picker.Value = 0.6;
            Assert.Equal(0.6, picker.Value, 2);

            TrackBar bar = picker.Controls.OfType<TrackBar>().Single();
            Assert.Equal(153, bar.Value);
            bar.Value = 85;
            Assert.Equal(1 / 3d, picker.Value, 3);
        }

        [Fact]
        public void ShownBeforeTheBarIsMovedTheHueIsTheBarsPosition()
        {
            var picker = new UserControls.ucHuePicker();
            using (var form = new Form())
            {
                form.Controls.Add(picker);
                form.Show();
                Assert.Equal(125 / 255d, picker.Value, 2);
            }
        }
    }
}

using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The GPS position picker that dlgAddress's GPS button opens (dlgGpsDegrees): the decimal degrees it is given
    /// are shown as degrees, minutes and seconds with the hemisphere, and OK gives the edited position back in
    /// decimal degrees, negative to the south and west.
    /// </summary>
    public class GpsDegreesDialogTests
    {
        static NumericUpDown Box(Form dlg, string name) => dlg.Controls.Find(name, true).OfType<NumericUpDown>().Single();
        static ComboBox Hemisphere(Form dlg, string name) => dlg.Controls.Find(name, true).OfType<ComboBox>().Single();

        [Fact]
        public void APositionIsShownInDegreesMinutesSecondsAndGivenBackInDecimalDegrees()
        {
            using (var dlg = new dlgGpsDegrees())
            {
                dlg.Setup(47.5125, -19.25);
                dlg.Show();
                Assert.Equal(new decimal[] { 47, 30, 45 }, new[] { "nudLatDeg", "nudLatMin", "nudLatSec" }.Select(n => Box(dlg, n).Value).ToArray());
                Assert.Equal(new decimal[] { 19, 15, 0 }, new[] { "nudLonDeg", "nudLonMin", "nudLonSec" }.Select(n => Box(dlg, n).Value).ToArray());
                Assert.Equal("N", Hemisphere(dlg, "cbLatHemisphere").Text);
                Assert.Equal("W", Hemisphere(dlg, "cbLonHemisphere").Text);

                Box(dlg, "nudLatMin").Value = 15;
                Hemisphere(dlg, "cbLonHemisphere").SelectedIndex = 0;
                dlg.btnOK.PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                Assert.Equal(47.2625, dlg.latitude, 6);
                Assert.Equal(19.25, dlg.longitude, 6);
            }
        }
    }
}

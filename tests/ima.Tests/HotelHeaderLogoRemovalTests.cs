using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ima.HotelEvents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgHotelLocationDifferentHeaderData's logo: removing it asks first; a No keeps it, a Yes takes it away with the
    /// buttons that work on it; "100 %" shows it at its own size again after a zoom.
    /// </summary>
    public class HotelHeaderLogoRemovalTests : DialogTest
    {
        readonly dlgHotelLocationDifferentHeaderData dlg = new dlgHotelLocationDifferentHeaderData();

        public HotelHeaderLogoRemovalTests() : base("hotel_company_different_image")
        {
            var png = new MemoryStream();
            new Bitmap(200, 100).Save(png, System.Drawing.Imaging.ImageFormat.Png);
            Sql("INSERT INTO hotel_company_different_image (company_name, company_image) VALUES ('Hotel Alpha', X'" + BitConverter.ToString(png.ToArray()).Replace("-", "") + "')");
            Assert.Equal(0, dlg.Setup(1));
            dlg.Show();
        }

        Control Find(string name) => dlg.Controls.Find(name, true).Single();

        void Click(string button, DialogResult answer, int messages)
        {
            Dialogs.Answer(answer, out int shown, () => { ((Button)Find(button)).PerformClick(); return 0; });
            Assert.Equal(messages, shown);
        }

        [Fact]
        public void RemovingTheLogoAsksAndAYesTakesItAwayWithItsButtons()
        {
            var picture = (PictureBox)Find("imgCompanyImage");
            Click("btnRemovePhoto", DialogResult.No, 1);
            Assert.NotNull(picture.Image);
            Click("btnRemovePhoto", DialogResult.Yes, 1);
            Assert.Null(picture.Image);
            Assert.All(new[] { "btnZoomFit", "btnZoomIn", "btnNoZoom", "btnImageZoomOut", "btnSavePhoto" }, b => Assert.False(Find(b).Enabled));
        }

        [Fact]
        public void AZoomGrowsTheLogoByATenthAndOneHundredPercentGivesItsOwnSizeBack()
        {
            var picture = (PictureBox)Find("imgCompanyImage");
            Click("btnImageZoomOut", DialogResult.OK, 0);
            Assert.Equal(new Size(220, 110), picture.Size);
            Click("btnZoomIn", DialogResult.OK, 0);
            Assert.Equal(new Size(200, 100), picture.Size);
        }
    }
}

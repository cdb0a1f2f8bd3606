using System;
using System.Drawing;
using System.IO;
using System.Linq;
using ima.HotelEvents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A hotel location's other header data (dlgHotelLocationDifferentHeaderData), as the location dialog opens it: the
    /// company name and logo loaded, the name saved in place and the logo stored at the logo size.
    /// </summary>
    public class HotelHeaderDataDialogTests : DialogTest
    {
        public HotelHeaderDataDialogTests() : base("hotel_company_different_image")
        {
            var png = new MemoryStream();
            new Bitmap(800, 600).Save(png, System.Drawing.Imaging.ImageFormat.Png);
            Sql("INSERT INTO hotel_company_different_image (company_name, company_image) VALUES ('Hotel Alpha', X'" + BitConverter.ToString(png.ToArray()).Replace("-", "") + "'), ('Hotel Beta', NULL)");
        }

        [Fact]
        public void TheNameIsSavedInPlaceAndTheLogoAtTheLogoSize()
        {
            var dlg = new dlgHotelLocationDifferentHeaderData();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal("Hotel Alpha", Text(dlg, "tbCompanyName"));
            Assert.Equal(0, Ok(dlg, "tbCompanyName", "Hotel Alpha Wien"));
            var row = Rows("SELECT * FROM hotel_company_different_image").Cast<System.Data.DataRow>().ToArray();
            Assert.Equal(new object[] { "Hotel Alpha Wien", "Hotel Beta" }, row.Select(r => r["company_name"]));
            Assert.Equal(new Size(GV.gv.logoImgW, GV.gv.logoImgH), Image.FromStream(new MemoryStream((byte[])row[0]["company_image"])).Size);
        }

        [Fact]
        public void WithoutLogoOnlyTheNameIsSaved()
        {
            var dlg = new dlgHotelLocationDifferentHeaderData();
            Assert.Equal(0, dlg.Setup(2));
            Assert.Equal(0, Ok(dlg, "tbCompanyName", "Hotel Beta Graz"));
            Assert.Equal(new[] { "Hotel Beta Graz||1" }, Table("SELECT company_name, company_image, modify_dat IS NOT NULL FROM hotel_company_different_image WHERE id = 2"));
        }
    }
}

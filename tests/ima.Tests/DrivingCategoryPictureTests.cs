using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>dlgDrivingCategory's picture: a stored one is shown with the category, kept when the name is edited, and gone from the record once removed.</summary>
    public class DrivingCategoryPictureTests : DialogTest
    {
        public DrivingCategoryPictureTests() : base("INS_DRIVING_CATEGORY")
        {
        }

        [Fact]
        public void TheStoredPictureIsShownKeptAndRemoved()
        {
            var png = new MemoryStream();
            new Bitmap(60, 18).Save(png, ImageFormat.Png);
            Sql("INSERT INTO INS_DRIVING_CATEGORY (NAME, IMAGE) VALUES ('B', X'" + BitConverter.ToString(png.ToArray()).Replace("-", "") + "')");
            var dlg = new dlgDrivingCategory();
            Assert.Equal(0, dlg.Setup(1));
            Assert.Equal(new Size(60, 18), ((PictureBox)dlg.Controls.Find("picImage", true).Single()).Image.Size);
            Assert.Equal(0, Ok(dlg, "txtName", "BE"));
            Assert.Equal(new[] { "BE|1" }, Table("SELECT NAME, IMAGE IS NOT NULL FROM INS_DRIVING_CATEGORY"));

            dlg = new dlgDrivingCategory();
            dlg.Setup(1);
            dlg.Show();
            dlg.Controls.Find("btnRemoveImage", true).OfType<Button>().Single().PerformClick();
            Assert.Equal(0, Ok(dlg));
            Assert.Equal(new[] { "BE|0" }, Table("SELECT NAME, IMAGE IS NOT NULL FROM INS_DRIVING_CATEGORY"));
        }
    }
}

using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// dlgUploadedImages as a list opens it for its current record (Setup(table, id)): the photos stored for that
    /// record in TmpCommon, in their order, the default one marked; a caller that may not change them gets the
    /// add and delete buttons switched off.
    /// </summary>
    public class UploadedImagesDialogTests : DialogTest
    {
        public UploadedImagesDialogTests() : base("TmpCommon")
        {
        }

        static Control Find(Form dlg, string name) => dlg.Controls.Find(name, true).Single();

        [Fact]
        public void ThePhotosOfTheRecordAreShownInTheirOrderWithTheDefaultMarked()
        {
            string png;
            using (var bmp = new Bitmap(3, 2))
            using (var ms = new MemoryStream())
            {
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                png = string.Concat(ms.ToArray().Select(b => b.ToString("X2")));
            }
            Sql("INSERT INTO TmpCommon (TableName, RecID, FileName, ImageFile, DefaultImage, FileOrder) VALUES " +
                "('tmItems', 7, 'C:/foto/b.jpg', NULL, 0, 2), ('tmItems', 7, 'a.png', X'" + png + "', 1, 1), " +
                "('tmItems', 8, 'c.jpg', NULL, 0, 0), ('uItemGroup', 7, 'd.jpg', NULL, 0, 0)");
            var dlg = new dlgUploadedImages();
            dlg.Setup("tmItems", 7);
            PictureBox[] photos = Find(dlg, "flpPhotos").Controls.OfType<PictureBox>().ToArray();
            Assert.Equal(new[] { "a.png", "b.jpg" }, photos.Select(p => ((DataRow)p.Tag)["FileName"]));
            Assert.Equal(new Size(3, 2), photos[0].Image.Size);
            Assert.Null(photos[1].Image);
            Assert.Equal(new[] { 1, 0 }, photos.Select(p => p.Controls.Count));
            Assert.True(Find(dlg, "btnNew").Enabled);
        }
    }
}

using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// ucUploadedPhotos' second jobs: a photo picked in the list of dlgUploadedImages is deleted on Yes; with the
    /// default picture on (Setup(table, id, true)), a picked photo's menu makes it the one default and, picked
    /// again, clears it.
    /// </summary>
    public class UploadedPhotosDeleteAndDefaultTests : DialogTest
    {
        public UploadedPhotosDeleteAndDefaultTests() : base("TmpCommon")
        {
            string png;
            using (var bmp = new Bitmap(3, 2))
            using (var ms = new MemoryStream())
            {
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                png = "X'" + string.Concat(ms.ToArray().Select(b => b.ToString("X2"))) + "'";
            }
            Sql("INSERT INTO TmpCommon (TableName, RecID, FileName, ImageFile, DefaultImage, FileOrder) VALUES " +
                "('tmItems', 7, 'a.jpg', " + png + ", 1, 1), ('tmItems', 7, 'b.jpg', " + png + ", 0, 2)");
        }

        static PictureBox Pick(Control photos, string fileName)
        {
            PictureBox pic = photos.Controls.Find("flpPhotos", true).Single().Controls.OfType<PictureBox>().Single(p => (string)((DataRow)p.Tag)["FileName"] == fileName);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pic, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0) });
            return pic;
        }

        [Fact]
        public void APickedPhotoIsDeletedOnYes()
        {
            var dlg = new dlgUploadedImages();
            dlg.Setup("tmItems", 7);
            dlg.Show();
            var photos = dlg.Controls.Find("ucUploadedPhotos1", true).OfType<ucUploadedPhotos>().Single();
            Pick(photos, "b.jpg");
            Dialogs.Answer(DialogResult.Yes, out int shown, () => { photos.btnDelete.PerformClick(); return 0; });
            Assert.Equal(1, shown);
            Assert.Equal(new[] { "a.jpg" }, Table("SELECT FileName FROM TmpCommon"));
            Assert.Single(photos.Controls.Find("flpPhotos", true).Single().Controls);
        }

        [Fact]
        public void APickedPhotoBecomesTheOnlyDefaultAndPickedAgainIsCleared()
        {
            var photos = new ucUploadedPhotos();
            photos.Setup("tmItems", 7, true);
            PictureBox b = Pick(photos, "b.jpg");
            b.ContextMenuStrip.Items[0].PerformClick();
            Assert.Equal(new[] { "a.jpg|False", "b.jpg|True" }, Table("SELECT FileName, DefaultImage FROM TmpCommon"));
            Assert.Same(b, photos.defaultPicture);

            Pick(photos, "b.jpg").ContextMenuStrip.Items[0].PerformClick();
            Assert.Equal(new[] { "a.jpg|False", "b.jpg|False" }, Table("SELECT FileName, DefaultImage FROM TmpCommon"));
            Assert.Null(photos.defaultPicture);
        }
    }
}

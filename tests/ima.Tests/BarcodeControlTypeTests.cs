using System.Drawing;
using System.Windows.Forms;
using BarcodeTest;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// ucBarCode on the document dialogs: the bar code type named in the settings picks the code it draws (Code 39 for
    /// "C39SRI"); a setting without a type hides the bar code.
    /// </summary>
    public class BarcodeControlTypeTests
    {
        static Bitmap Drawn(System.Action<Graphics, Rectangle> draw, Size size)
        {
            var bmp = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                draw(g, new Rectangle(Point.Empty, size));
            }
            return bmp;
        }

        static string Pixels(Bitmap bmp)
        {
            var s = new System.Text.StringBuilder();
            for (int x = 0; x < bmp.Width; x++) s.Append(bmp.GetPixel(x, bmp.Height / 3).R < 128 ? '1' : '0');
            return s.ToString();
        }

        [Fact]
        public void TheSettingsTypeNamePicksTheCodeAndNoTypeHidesIt()
        {
            var form = new Form();
            var uc = new ucBarCode { Size = new Size(300, 60), BackColor = Color.White };
            form.Controls.Add(uc);
            form.Show();
            uc.Setup("C39SRI", "AB", false);
            var control = new Bitmap(300, 60);
            uc.DrawToBitmap(control, new Rectangle(0, 0, 300, 60));
            Assert.Equal(Pixels(Drawn((g, r) => new Barcode39 { Text = "AB" }.DrawBarcode(g, r), uc.ClientSize)), Pixels(control));
            Assert.True(uc.Visible);

            uc.Setup("", "AB", false);
            Assert.False(uc.Visible);
            form.Dispose();
        }
    }
}

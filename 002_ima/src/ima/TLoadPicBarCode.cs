using System.Drawing;
using System.Windows.Forms;

namespace ima
{
    /// <summary>
    /// Shows the barcode (Code 39) of a text as a picture, in a window named after the area it
    /// belongs to (dlgStock: a serial's batch number, the item's name).
    /// </summary>
    public class TLoadPicBarCode
    {
        private readonly string barcode;

        public TLoadPicBarCode(string barcode)
        {
            this.barcode = barcode;
        }

        /// <summary>
        /// The barcode's picture.
        /// </summary>
        public Bitmap GetPicture()
        {
            Bitmap picture = new Bitmap(400, 150);
            using (Graphics graphics = Graphics.FromImage(picture))
            {
                graphics.Clear(Color.White);
                BarcodeTest.Barcode39 code = new BarcodeTest.Barcode39();
                code.Text = barcode;
                code.ShowText = true;
                code.DrawBarcode(graphics, new Rectangle(10, 10, 380, 130));
            }
            return picture;
        }

        /// <summary>
        /// Names the window after the area and shows the picture in it.
        /// </summary>
        public void SetAreaName(string areaName)
        {
            using (Form window = new Form())
            using (PictureBox box = new PictureBox())
            {
                window.Text = areaName;
                window.StartPosition = FormStartPosition.CenterParent;
                window.ClientSize = new Size(400, 150);
                window.FormBorderStyle = FormBorderStyle.FixedDialog;
                window.MinimizeBox = false;
                window.MaximizeBox = false;
                box.Dock = DockStyle.Fill;
                box.Image = GetPicture();
                window.Controls.Add(box);
                window.ShowDialog();
                box.Image.Dispose();
            }
        }
    }
}

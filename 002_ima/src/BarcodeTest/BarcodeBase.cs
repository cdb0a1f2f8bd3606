using System.Drawing;

namespace BarcodeTest
{
    /// <summary>
    /// A barcode that ucBarCode draws into its client rectangle: the text it encodes, whether the
    /// text is printed under it, and the text's height as a share of the rectangle's.
    /// </summary>
    public abstract class BarcodeBase
    {
        public string Text = "";
        public bool ShowText;
        public bool Vertical;
        public float TextSize = 0.2F;

        public abstract void DrawBarcode(Graphics graphics, Rectangle rect);
    }
}

using System.Drawing;
using System.Linq;
using ZXing;
using ZXing.Common;
using ZXing.Datamatrix;
using ZXing.OneD;

namespace BarcodeTest
{
    // The symbologies whose bars the ZXing.Net package encodes.

    public class Barcode128 : LinearBarcodeBase
    {
        public override bool IsNumeric => false;
        internal override string GetEncoded() => Modules(new Code128Writer().encode(strValue));
    }

    public class Barcode39Extended : LinearBarcodeBase
    {
        public override bool IsNumeric => false;
        internal override string GetEncoded() => Modules(new Code39Writer().encode(strValue));
    }

    public class Barcode93Extended : LinearBarcodeBase
    {
        public override bool IsNumeric => false;
        internal override string GetEncoded() => Modules(new Code93Writer().encode(strValue));
    }

    public class BarcodeCodabar : LinearBarcodeBase
    {
        public override bool IsNumeric => false;
        internal override string GetEncoded() => Modules(new CodaBarWriter().encode(strValue));
    }

    public class Barcode2of5Interleaved : LinearBarcodeBase
    {
        internal override string GetEncoded() => Modules(new ITFWriter().encode(strValue));
    }

    /// <summary>
    /// 2 of 5 Industrial: each digit five bars, two of them wide (three modules), with a narrow
    /// space after each bar; start wide-wide-narrow, stop wide-narrow-wide.
    /// </summary>
    public class Barcode2of5Industrial : LinearBarcodeBase
    {
        internal static readonly string[] digitWidths = { "NNWWN", "WNNNW", "NWNNW", "WWNNN", "NNWNW", "WNWNN", "NWWNN", "NNNWW", "WNNWN", "NWNWN" };

        internal override string GetEncoded() => Bars("WWN" + string.Concat(strValue.Select(d => digitWidths[charToDigit(d)])) + "WNW");

        private static string Bars(string widths)
        {
            string result = "";
            foreach (char w in widths) result += (w == 'W' ? "111" : "1") + "0";
            return result.TrimEnd('0');
        }
    }

    /// <summary>
    /// 2 of 5 Matrix: each digit three bars and two spaces, two of the five wide (three modules),
    /// then a narrow space; start and stop a wide bar and four narrow elements.
    /// </summary>
    public class Barcode2of5Matrix : LinearBarcodeBase
    {
        internal override string GetEncoded()
        {
            string result = DoConvert("31111") + "0";
            foreach (char d in strValue) result += DoConvert(Barcode2of5Industrial.digitWidths[charToDigit(d)].Replace('W', '3').Replace('N', '1')) + "0";
            return result + DoConvert("31111");
        }
    }

    /// <summary>
    /// Data Matrix, drawn from (x, y) with each cell PixelSize pixels wide, the text under it.
    /// </summary>
    public class BarcodeDatamatrix : BarcodeBase
    {
        public int PixelSize = 1;

        public void ConfigBarcode(string text, bool showText, bool vertical, float textSize)
        {
            Text = text;
            ShowText = showText;
            Vertical = vertical;
            TextSize = textSize;
        }

        public void DrawBarcode(Graphics graphics, float x, float y)
        {
            if (Text == "") return;
            BitMatrix cells = new DataMatrixWriter().encode(Text, BarcodeFormat.DATA_MATRIX, 0, 0);
            for (int row = 0; row < cells.Height; row++)
                for (int col = 0; col < cells.Width; col++)
                    if (cells[col, row]) graphics.FillRectangle(Brushes.Black, x + col * PixelSize, y + row * PixelSize, PixelSize, PixelSize);
            if (ShowText)
                graphics.DrawString(Text, SystemFonts.DefaultFont, Brushes.Black, x, y + cells.Height * PixelSize + 2);
        }

        public override void DrawBarcode(Graphics graphics, Rectangle rect)
        {
            DrawBarcode(graphics, rect.X, rect.Y);
        }
    }
}

using System;
using System.Drawing;
using System.Linq;

namespace BarcodeTest
{
    /// <summary>
    /// A barcode of bars in a row. Each symbology gives its modules ('1' a bar, '0' a space; PostNet's
    /// '|' a tall and ':' a short bar, each with a space after it) through one of GetEncoded,
    /// GetPattern, EncodeValue or createBarcode, which by default hand on to the next; the bars are
    /// drawn across the rectangle with Margin modules free on each side (spaceLeft and spaceRight
    /// more), and the text under them. Label positions are in modules from the first bar.
    /// </summary>
    public abstract class LinearBarcodeBase : BarcodeBase
    {
        public int Margin;
        public int Scale = 1;
        public bool CalcCheckSum = true;
        public virtual bool IsNumeric => true;

        internal string strValue = "";
        internal string textToEncode = "";
        internal string strEncodedData = "";
        internal string sourceString = "";
        internal string strStartSymbol = "101";
        internal string strMiddleSymbol = "01010";
        internal int intBarCodeWidthCorrectionFactorA;
        internal int intBarCodeWidthCorrectionFactorB;
        internal int intBarCodeWidthCorrectionFactorN;
        internal float spaceLeft;
        internal float spaceRight;
        internal bool isSupplement;
        internal SizeF vBarWizd;

        private float x0, moduleWidth, textTop, textHeight;

        internal string text => Text;
        internal static string[] leftOddCodes => BarcodeEAN.strACode;
        internal static string[] rightCodes => BarcodeEAN.strCCode;

        internal virtual string GetEncoded() => GetPattern();
        internal virtual string GetPattern() => EncodeValue();

        internal virtual string EncodeValue()
        {
            textToEncode = strValue;
            string result = createBarcode();
            strValue = textToEncode;
            return result;
        }

        internal virtual string createBarcode()
        {
            throw new NotSupportedException(GetType().Name);
        }

        public override void DrawBarcode(Graphics graphics, Rectangle rect)
        {
            strValue = IsNumeric ? new string(Text.Where(char.IsDigit).ToArray()) : Text;
            string bars = strEncodedData = sourceString = GetEncoded();
            float modules = bars.Sum(c => c == '|' || c == ':' ? 2 : 1);
            vBarWizd = new SizeF(modules, 0);
            moduleWidth = rect.Width / (modules + 2 * Margin + spaceLeft + spaceRight);
            x0 = rect.X + (Margin + spaceLeft) * moduleWidth;
            textHeight = ShowText ? rect.Height * TextSize : 0;
            textTop = rect.Bottom - textHeight;
            float x = x0;
            foreach (char c in bars)
            {
                float top = c == ':' ? rect.Y + (textTop - rect.Y) / 2 : rect.Y;
                if (c != '0') graphics.FillRectangle(Brushes.Black, x, top, moduleWidth, textTop - top);
                x += (c == '|' || c == ':' ? 2 : 1) * moduleWidth;
            }
            if (ShowText) DrawBarcode(graphics, strValue);
        }

        internal virtual void DrawBarcode(Graphics graphics, string strRawData)
        {
            CreateTextLabel(graphics, strRawData);
        }

        internal virtual void CreateTextLabel(Graphics G, string code)
        {
            CreateTextLabel(G, 0, getDrawedLength(sourceString), code);
        }

        internal void CreateTextLabel(Graphics G, float left, float right, string code, bool small = false)
        {
            using (Font font = new Font(FontFamily.GenericSansSerif, Math.Max(1f, textHeight * (small ? 0.6f : 0.8f)), GraphicsUnit.Pixel))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center })
                G.DrawString(code, font, Brushes.Black, new RectangleF(x0 + left * moduleWidth, textTop, (right - left) * moduleWidth, textHeight), format);
        }

        internal void DrawEANChar(Graphics graphics, float left, float right, string code)
        {
            CreateTextLabel(graphics, left, right, code);
        }

        internal float GetBarcodeOffsetX(string encodedPrefix) => encodedPrefix.Length;
        internal float getDrawedLength(string encodedPrefix) => encodedPrefix.Length;

        internal static string AppendZeros(string value, int length) => value.PadLeft(length, '0');
        internal static int charToDigit(char c) => c - '0';
        internal static string reverseBits(string bits) => new string(bits.Reverse().ToArray());

        internal string EnsureNumberTextLength(int length) => textToEncode.PadLeft(length, '0').Substring(0, length);

        /// <summary>
        /// The value as length-1 digits (zeros in front) and its check digit: weights 3 and 1
        /// alternately from the right, the digit bringing the sum to a multiple of 10.
        /// </summary>
        internal static string SetCheckSumAndFormat(string value, int length)
        {
            string digits = value.PadLeft(length - 1, '0').Substring(0, length - 1);
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
                sum += charToDigit(digits[digits.Length - 1 - i]) * (i % 2 == 0 ? 3 : 1);
            return digits + ((10 - sum % 10) % 10);
        }

        /// <summary>
        /// A pattern written as element widths, bar first ("1311" → "1000101"), as modules.
        /// </summary>
        internal static string DoConvert(string widths)
        {
            string result = "";
            for (int i = 0; i < widths.Length; i++)
                result += new string(i % 2 == 0 ? '1' : '0', charToDigit(widths[i]));
            return result;
        }

        internal static string Modules(bool[] bars) => new string(bars.Select(b => b ? '1' : '0').ToArray());
    }
}

using System.Drawing;
using BarcodeTest;
using Xunit;

namespace ima.Tests
{
    /// <summary>The bar codes ucBarCode prints on item labels, read back module by module from the drawn bars.</summary>
    public class BarcodeTests
    {
        static string Modules(LinearBarcodeBase code, int modules)
        {
            using (Bitmap bmp = new Bitmap(modules * 4, 40))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    code.DrawBarcode(g, new Rectangle(0, 0, bmp.Width, bmp.Height));
                }
                string s = "";
                for (int i = 0; i < modules; i++)
                    s += bmp.GetPixel(4 * i + 2, 10).R < 128 ? '1' : '0';
                return s;
            }
        }

        [Fact]
        public void Ean13TakesTheParityOfItsFirstDigit()
        {
            Assert.Equal("101" + "0001101" + "0100111" + "0101111" + "0111101" + "0001001" + "0110011" + "01010"
                + "1000010" + "1000010" + "1000010" + "1110100" + "1000010" + "1100110" + "101",
                Modules(new BarcodeEAN13 { Text = "4006381333931" }, 95));
        }

        [Fact]
        public void Code39StandsBetweenStartStopMarksWithItsModulo43CheckCharacter()
        {
            // "AB" weighs 10 + 11 = 21, so "L" is appended; two quiet modules each side.
            Assert.Equal("00" + "100101101101" + "0" + "110101001011" + "0" + "101101001011" + "0" + "101101010011" + "0" + "100101101101" + "00",
                Modules(new Barcode39 { Text = "AB" }, 68));
        }
    }
}

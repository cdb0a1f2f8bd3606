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

        [Fact]
        public void UpcAHasPlainDigitPatternsAndAFiveModuleCentreGuard()
        {
            // Eight modules of margin each side hold the first and last digit's text.
            Assert.Equal("101" + "0001101" + "0111101" + "0101111" + "0001101" + "0001101" + "0001101" + "01010"
                + "1101100" + "1110100" + "1100110" + "1011100" + "1001110" + "1101100" + "101",
                Modules(new BarcodeUPC_A { Text = "036000291452" }, 111).Substring(8, 95));
        }

        [Fact]
        public void UpcEDrawsEveryDigitInSevenModules()
        {
            // The check digit 5 gives the parities even, odd, odd, even, even, odd.
            Assert.Equal("101" + "0110011" + "0010011" + "0111101" + "0011101" + "0111001" + "0101111" + "010101",
                Modules(new BarcodeUPC_E0 { Text = "123456" }, 67).Substring(8, 51));
        }

        [Fact]
        public void MsiDrawsEachDigitAsFourBitsWithItsModulo10CheckDigit()
        {
            // 123: the digits 3 and 1, counted from the right, give 13, doubled 26, 2 + 6 + 2 = 10, so 0 is appended.
            Assert.Equal("110" + "100100100110" + "100100110100" + "100100110110" + "100100100100" + "1001",
                Modules(new BarcodeMSI { Text = "123" }, 55));
        }
    }
}

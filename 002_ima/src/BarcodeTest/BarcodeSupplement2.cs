/*
 * Builds a two-digit add-on symbol with no side margins and a single label spanning
 * vBarWizd.Width. createBarcode pads the text to two digits, derives each digit's parity from the
 * value, and emits "1011" followed by both digit codes joined by "01"; BarcodeSupplement5 reuses
 * the check-digit routine.
 */
using System.Drawing;

namespace BarcodeTest
{
    public class BarcodeSupplement2 : BarcodeUPC_E0
    {
        public BarcodeSupplement2()
            : base()
        {
            isSupplement = true;
            this.spaceLeft = 0;
            this.spaceRight = 0;

        }

        /// <summary>
        /// Drops the last character, weights the remaining digits 3 and 9 alternately counting from
        /// the right (rightmost gets 3), and appends the sum mod 10: "34X" gives 3*9 + 4*3 = 39, so
        /// "349".
        /// </summary>
        internal string calcSupplementCheckDigit(string text0)
        {
            int S = 0;
            string text = text0.Substring(0, text0.Length - 1);
            int count = text.Length;

            for (int i = 0; i < text.Length; i++)
            {
                S += int.Parse(text[i].ToString()) * (count % 2 != 0 ? 3 : 9);
                count--;
            }
            S %= 10; S %= 10; S %= 10;

            return text + S.ToString();
        }
        internal override void CreateTextLabel(Graphics G, string code)
        {
            CreateTextLabel(G, 0, vBarWizd.Width, code);
        }



        internal override string createBarcode()
        {
            textToEncode = EnsureNumberTextLength(2);
            int val = int.Parse(textToEncode);

            string parityCode;
            // The two-digit add-on takes its parity from the value mod 4, e.g. 34 gives 2 and so
            // "EO".
            switch (val % 4)
            {
                case 0: parityCode = "OO"; break;
                case 1: parityCode = "OE"; break;
                case 2: parityCode = "EO"; break;
                case 3: parityCode = "EE"; break;
                default: parityCode = ""; break;
            }
            
            string code0 = calcSupplementCheckDigit(textToEncode + "text/systemnumeric");
            string result = "1011";
            for (int i = 0; i <= 1; i++)
            {
                // An E digit takes its right-hand code reversed, and an O digit takes its odd left
                // code.
                if (parityCode[i] == 'E')
                    result += reverseBits(rightCodes[charToDigit(code0[i])]);
                else
                    result += leftOddCodes[charToDigit(code0[i])];

                if (i < 1)
                    result += "01";
            }
            return result;
        }
    }
}

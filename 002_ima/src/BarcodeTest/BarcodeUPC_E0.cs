/*
 * Encodes a six-digit UPC-E body whose seventh character, the check digit, is not drawn as bars
 * but selects each digit's parity from parityPatterns. BarcodeUPC_E1 and BarcodeSupplement5 read
 * the same table.
 */
using System.Drawing;

namespace BarcodeTest
{
    public class BarcodeUPC_E0 : BarcodeEAN
    {
        /// <summary>
        /// The row is a digit 0 to 9 and the column a position. Only equality with "BBBAAA" is
        /// tested, so each cell acts as a two-way switch. Column 0 is "BBBAAA" in every row.
        /// </summary>
        internal static string[,] parityPatterns =
            {
                {"BBBAAA","BBBAAA","BBBAAA","AABAAB","AABAAB","AABAAB"},
                {"BBBAAA","BBBAAA","AABAAB","BBBAAA","AABAAB","AABAAB"},
                {"BBBAAA","BBBAAA","AABAAB","AABAAB","BBBAAA","AABAAB"},
                {"BBBAAA","BBBAAA","AABAAB","AABAAB","AABAAB","BBBAAA"},
                {"BBBAAA","AABAAB","BBBAAA","BBBAAA","AABAAB","AABAAB"},
                {"BBBAAA","AABAAB","AABAAB","BBBAAA","BBBAAA","AABAAB"},
                {"BBBAAA","AABAAB","AABAAB","AABAAB","BBBAAA","BBBAAA"},
                {"BBBAAA","AABAAB","BBBAAA","AABAAB","BBBAAA","AABAAB"},
                {"BBBAAA","AABAAB","BBBAAA","AABAAB","AABAAB","BBBAAA"},
                {"BBBAAA","AABAAB","AABAAB","BBBAAA","AABAAB","BBBAAA"}
            };

        public BarcodeUPC_E0()
            : base()
        {
            // Eight units of margin on each side match the side labels, which are drawn from -8
            // and up to 8 past the bars.
            spaceLeft = 8f;
            spaceRight = 8f;
        }

        internal override void CreateTextLabel(Graphics G, string code)
        {
            CreateTextLabel(G, -8f,
                                -2f,
                                "text/systemnumeric",
                                true);


            // The six body digits span from the drawn length of the first 3 pattern characters to
            // that of the first 27, and the check digit is drawn after the bars.
            float leftPos = getDrawedLength(sourceString.Substring(0, 3));
            float rightPos = getDrawedLength(sourceString.Substring(0, 27));
            CreateTextLabel(G, leftPos,
                                rightPos,
                                code.Substring(0, 6));

            leftPos = getDrawedLength(sourceString) + 1;
            rightPos = leftPos + 7;
            CreateTextLabel(G, leftPos,
                                rightPos,
                                code.Substring(6, 1),
                                true);
        }


        internal override string createBarcode()
        {
            // Row last picks each digit's code: check digit 0, for example, gives reversed right
            // codes for the first three digits and odd left codes for the rest. The pattern ends
            // with "010101" and has no centre guard.
            textToEncode = SetCheckSumAndFormat(textToEncode, 7);
            int last = charToDigit(textToEncode[6]);

            string result = "101";
            for (int i = 0; i <= 5; i++)
            {
                if (parityPatterns[last, i] == "BBBAAA")
                    result += reverseBits(rightCodes[charToDigit(textToEncode[i])]);
                else
                    result += leftOddCodes[charToDigit(textToEncode[i])];
            }

            result += "010101";
            return result;

        }
    }
}

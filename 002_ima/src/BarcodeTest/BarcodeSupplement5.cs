/*
 * Encodes a five-digit add-on: the check digit from calcSupplementCheckDigit picks a
 * parityPatterns row, and columns 1 to 5 decide, digit by digit, between the reversed right-hand
 * code and the odd left code, with "01" between digits.
 */
namespace BarcodeTest
{
    class BarcodeSupplement5 : BarcodeSupplement2
    {
        internal override string createBarcode()
        {
            textToEncode = EnsureNumberTextLength(5);

            string code0 = calcSupplementCheckDigit(textToEncode + "text/systemnumeric");

            char parityCode = code0[5];

            string result =
                "1011";

            for (int i = 0; i <= 4; i++)
            {
                if (parityPatterns[charToDigit(parityCode), i + 1] == "BBBAAA")
                    result += reverseBits(rightCodes[charToDigit(code0[i])]);
                else
                    result += leftOddCodes[charToDigit(code0[i])];
                if (i < 4)
                    result += "01";
            }
            return result;
        }
    }
}

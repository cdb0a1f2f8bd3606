/*
 * Encodes UPC-E like BarcodeUPC_E0 but with each digit's choice inverted: a "BBBAAA" cell selects
 * the odd left code, and any other cell selects the reversed right-hand code.
 */
namespace BarcodeTest
{
    public class BarcodeUPC_E1 : BarcodeUPC_E0
    {
        public BarcodeUPC_E1()
            : base()
        {
        }

        internal override string createBarcode()
        {
            textToEncode = SetCheckSumAndFormat(textToEncode, 7);
            int last = charToDigit(textToEncode[6]);

            string result = "101";
            for (int i = 0; i <= 5; i++)
            {
                if (parityPatterns[last, i] == "BBBAAA")
                    result += leftOddCodes[charToDigit(textToEncode[i])];
                else
                    result += reverseBits(rightCodes[charToDigit(textToEncode[i])]);
            }
            
            result += "010101";
            return result;

        }

    }
}

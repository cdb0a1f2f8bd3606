/*
 * Encodes a twelve-digit UPC-A symbol and lays out its human-readable text in four pieces around
 * and under the bars.
 */
using System.Drawing;

namespace BarcodeTest
{
    public class BarcodeUPC_A : BarcodeUPC_E0
    {
        public BarcodeUPC_A()
            : base()
        {            
        }
        
        /// <summary>
        /// Positions come from getDrawedLength of prefixes of sourceString, so the two middle
        /// groups sit under fixed spans of the drawn pattern. The first digit sits left of the bars
        /// at -8 to -2, and the last one starts 1 unit past them and spans 7. code needs at least
        /// 12 characters, or Substring throws.
        /// </summary>
        internal override void CreateTextLabel(Graphics G, string code)
        {
            CreateTextLabel(G, -8f, -2f,
                               code.Substring(0, 1), true);

            float leftPos = getDrawedLength(sourceString.Substring(0, 7));
            float rightPos = getDrawedLength(sourceString.Substring(0, 27));
            CreateTextLabel(G, leftPos,
                               rightPos,
                               code.Substring(1, 5));

            leftPos = getDrawedLength(sourceString.Substring(0, 32));
            rightPos = getDrawedLength(sourceString.Substring(0, 52));
            CreateTextLabel(G, leftPos,
                               rightPos,
                               code.Substring(6, 5));

            leftPos = getDrawedLength(sourceString) + 1;
            rightPos = leftPos + 7;
            CreateTextLabel(G, leftPos,
                               rightPos,
                               code.Substring(11, 1), true);
        }

        

        /// <summary>
        /// After SetCheckSumAndFormat brings the text to 12 characters, the first six use the odd
        /// left codes and the last six the right codes, between the "101" guards with "01010" in
        /// the centre.
        /// </summary>
        internal override string createBarcode()
        {
            textToEncode = SetCheckSumAndFormat(textToEncode, 12);

            string result = "101";
            for (int i = 0; i <= 5; i++)
            {
                string bits = leftOddCodes[charToDigit(textToEncode[i])];
                // Every digit uses the tables as they stand.
                result += bits;
            } 
            result += "01010";
            
            for (int j = 6; j <= 11; j++)
            {
                string bits = rightCodes[charToDigit(textToEncode[j])];
                result += bits;
            }
            result += "101";
            return result;

        }

    }
}

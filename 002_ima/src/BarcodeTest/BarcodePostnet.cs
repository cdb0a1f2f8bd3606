/*
 * Encodes each digit of the text as a five-character pattern of tall '|' and short ':' bars, and
 * frames the whole run with one '|' at each end.
 */
namespace BarcodeTest
{
    public class BarcodePostNet : LinearBarcodeBase
    {
        public BarcodePostNet()
            : base()
        {
            
        }

        private static string[] postNetCodes = {
            "||:::",":::||","::|:|","::||:",":|::|",":|:|:",":||::","|:::|","|::|:","|:|::"
        };

        /// <summary>
        /// For "12" this gives "|" + ":::||" + "::|:|" + "|", that is "|:::||::|:||"; a digit value
        /// outside 0 to 9 would index past postNetCodes and throw.
        /// </summary>
        internal override string createBarcode()
        {
            string result = "|";
            for (int i = 0; i < textToEncode.Length; i++)
                result += postNetCodes[charToDigit(textToEncode[i])];
            result += "|";
            return result;
        }
    }
}

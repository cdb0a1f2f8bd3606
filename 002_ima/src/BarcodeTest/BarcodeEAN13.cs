/*
 * Builds the EAN-13 module string and draws its human-readable digits. EncodeValue pads the value
 * to 13 digits with AppendZeros. The first digit gets no bars of its own. Instead it picks which
 * of the "A" and "B" tables each of the six left-hand digits uses. The right-hand six always use
 * "C". DrawBarcode places the text by measuring prefixes of strEncodedData, so that data must
 * already hold at least 56 modules.
 */
using System.Drawing;

namespace BarcodeTest
{
  public class BarcodeEAN13 : BarcodeEAN
  {
    public BarcodeEAN13()
    {
      intBarCodeWidthCorrectionFactorN = 8;
    }

    /// <summary>
    /// The row is the first digit and the column is the left-hand position. For example, a first
    /// digit of 1 gives A A B A B B, while 0 keeps every left digit in "A".
    /// </summary>
    private static string[,] strCode = new string[10, 6] {
      {"A", "A", "A", "A", "A", "A"}, 
      {"A", "A", "B", "A", "B", "B"},
      {"A", "A", "B", "B", "A", "B"},
      {"A", "A", "B", "B", "B", "A"},
      {"A", "B", "A", "A", "B", "B"},
      {"A", "B", "B", "A", "A", "B"},
      {"A", "B", "B", "B", "A", "A"},
      {"A", "B", "A", "B", "A", "B"},
      {"A", "B", "A", "B", "B", "A"},
      {"A", "B", "B", "A", "B", "A"}};

    override internal void DrawBarcode(Graphics graphics, string strRawData)
    {
      // The first digit has no bars, so it is drawn at a fixed offset to the left of the symbol.
      DrawEANChar(graphics, -5 - 3, -2, strRawData.Substring(0, 1));

      // Positions come from the width of an encoded prefix, so the text follows any change in
      // module width.
      float intOffsetX = GetBarcodeOffsetX(strEncodedData.Substring(0, 3));
      float intOffsetY = GetBarcodeOffsetX(strEncodedData.Substring(0, 28));

      DrawEANChar(graphics, intOffsetX, intOffsetY, strRawData.Substring(1, 6));

      intOffsetX = GetBarcodeOffsetX(strEncodedData.Substring(0, 31));
      intOffsetY = GetBarcodeOffsetX(strEncodedData.Substring(0, 56));

      DrawEANChar(graphics, intOffsetX, intOffsetY, strRawData.Substring(7, 6));
    }

    override internal string EncodeValue()
    {
      strValue = AppendZeros(strValue, 13);

      // A non-digit character gives -1 here, which is out of range for the row lookup below.
      int intFirstDigit = (int)char.GetNumericValue(strValue[0]);

      // strDigits[0] is strValue[1], so the index i in both loops counts the encoded digits only.
      string strDigits = strValue.Substring(1, 12);

      string strEncodedValue = strStartSymbol;

      // Left hand
      for (int i = 0; i <= 5; i++)
      {
        int intRuneValue = (int)char.GetNumericValue(strDigits[i]);
        string strCharCode = strCode[intFirstDigit, i];
        switch (strCharCode)
        {
          case "A":
            strEncodedValue += strACode[intRuneValue];
            break;
          case "B":
            strEncodedValue += strBCode[intRuneValue];
            break;
          case "C":
            strEncodedValue += strCCode[intRuneValue];
            break;
        }
      }

      strEncodedValue += strMiddleSymbol;

      // Right hand
      for (int i = 6; i < 12; i++)
      {
        strEncodedValue += strCCode[(int)char.GetNumericValue(strDigits[i])];
      }

      // The start symbol is reused as the closing guard.
      strEncodedValue += strStartSymbol;

      return strEncodedValue;
    }
  }
}

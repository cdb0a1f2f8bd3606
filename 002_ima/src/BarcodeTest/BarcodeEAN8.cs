/*
 * Builds the EAN-8 module string and draws its digits. EncodeValue pads the value to 8 digits. It
 * then encodes the first four with "A" between the start guard and middle guard, and the last four
 * with "C" before the closing guard. DrawBarcode places each group of four characters by measuring
 * prefixes of strEncodedData.
 */
using System.Drawing;

namespace BarcodeTest
{
  public class BarcodeEAN8 : BarcodeEAN
  {
    public BarcodeEAN8()
    {
    }

    override internal void DrawBarcode(Graphics graphics, string strRawData)
    {
      float intOffsetX = GetBarcodeOffsetX(strEncodedData.Substring(0, 3));
      float intOffsetY = GetBarcodeOffsetX(strEncodedData.Substring(0, 20));

      DrawEANChar(graphics, intOffsetX, intOffsetY, strRawData.Substring(0, 4));

      intOffsetX = GetBarcodeOffsetX(strEncodedData.Substring(0, 23));
      intOffsetY = GetBarcodeOffsetX(strEncodedData.Substring(0, 40));

      DrawEANChar(graphics, intOffsetX, intOffsetY, strRawData.Substring(4, 4));
    }

    override internal string EncodeValue()
    {
      strValue = AppendZeros(strValue, 8);

      string strEncodedValue = strStartSymbol;

      // Unlike EAN-13, no digit chooses a parity pattern, so every left-hand digit uses "A".
      for (int i = 0; i <= 3; i++)
      {
        strEncodedValue += strACode[(int)char.GetNumericValue(strValue[i])];
      }

      strEncodedValue += strMiddleSymbol;

      for (int i = 4; i <= 7; i++)
      {
        strEncodedValue += strCCode[(int)char.GetNumericValue(strValue[i])];
      }

      // The start symbol is added again as the closing guard.
      strEncodedValue += strStartSymbol;

      return strEncodedValue;
    }
  }
}

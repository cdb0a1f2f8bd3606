/*
 * Encodes a digit string as MSI bars. Every digit maps to a twelve-module pattern between a "110"
 * start and a "1001" stop. A modulo-10 check digit is always computed alongside the digits. It is
 * added only when CalcCheckSum is set.
 */
namespace BarcodeTest
{
  public class BarcodeMSI : LinearBarcodeBase
  {
    public BarcodeMSI()
    {
    }

    /// <summary>
    /// The index is the digit value.
    /// </summary>
    private static string[] strEncodingTable = {
                  "100100100100",
                  "100100100110",
                  "100100110100",
                  "100100110110",
                  "100110100100",
                  "100110100110",
                  "100110110100",
                  "100110110110",
                  "110100100100",
                  "110100100110"};

    /// <summary>
    /// Any value of zero or less returns 0. For example, 48 gives 4 + 8 = 12.
    /// </summary>
    private int SumDigits(int intNumber)
    {
      int intDigitSum = 0;

      while (intNumber > 0)
      {
        intDigitSum += intNumber % 10;
        intNumber /= 10;
      }

      return intDigitSum;
    }

    internal override string EncodeValue()
    {
      string strEncodedValue = "110";
      int intOddDigitSum = 0;
      int intEvenDigitSum = 0;

      // Digits at odd positions counted from the right are joined into one number to be doubled;
      // the other digits are summed.
      for (int i = 0; i < strValue.Length; i++)
      {
        // For example, "1234" joins 2 and 4 into 24 and sums 1 + 3 = 4. Then 24 * 2 = 48, and
        // SumDigits gives 12. Adding 4 gives 16, 16 % 10 = 6, and 10 - 6 gives a check digit of 4.
        if ((strValue.Length - i) % 2 != 0)
          intEvenDigitSum = intEvenDigitSum * 10 + (int)char.GetNumericValue(strValue[i]);
        else
          intOddDigitSum += (int)char.GetNumericValue(strValue[i]);
        strEncodedValue += strEncodingTable[(int)char.GetNumericValue(strValue[i])];
      }

      int intCheckDigit = SumDigits(intEvenDigitSum * 2) + intOddDigitSum;
      intCheckDigit %= 10;

      // A remainder of 0 stays 0, so the digit always indexes the 0 to 9 table.
      if (intCheckDigit > 0)
        intCheckDigit = 10 - intCheckDigit;

      if (CalcCheckSum)
        strEncodedValue += strEncodingTable[intCheckDigit];

      strEncodedValue += "1001";

      return strEncodedValue;
    }
  }
}

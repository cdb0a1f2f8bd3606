namespace BarcodeTest
{
  public class BarcodeMSI : LinearBarcodeBase
  {
    public BarcodeMSI()
    {
    }

    private static string[] strEncodingTable = {
                  "000",
                  "001",
                  "010",
                  "011",
                  "100",
                  "101",
                  "110",
                  "111",
                  "1000",
                  "1001"};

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

      // Digits at odd indices are joined into one number to be doubled; digits at even indices are
      // summed.
      for (int i = 0; i < strValue.Length; i++)
      {
        if (i % 2 != 0)
          intEvenDigitSum = intEvenDigitSum * 10 + (int)char.GetNumericValue(strValue[i]);
        else
          intOddDigitSum += (int)char.GetNumericValue(strValue[i]);
        strEncodedValue += strEncodingTable[(int)char.GetNumericValue(strValue[i])];
      }

      // Example: 1234 gives joined 24, doubled 48, digit sum 12, plus 1+3 gives 16; 16 % 10 is 6,
      // so the check digit is 4.
      int intCheckDigit = SumDigits(intEvenDigitSum * 2) + intOddDigitSum;
      intCheckDigit %= 10;

      // A remainder of 0 stays 0 so the digit is always 0-9.
      if (intCheckDigit > 0)
        intCheckDigit = 10 - intCheckDigit;

      if (CalcCheckSum)
        strEncodedValue += strEncodingTable[intCheckDigit];

      strEncodedValue += "1001";

      return strEncodedValue;
    }
  }
}

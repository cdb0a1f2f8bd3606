/*
 * Holds the three seven-module digit tables that the EAN barcodes build their bar patterns from,
 * and sets the width correction factors they share. Each table is indexed by the digit value 0 to
 * 9. Subclasses add the chosen strings to a growing module string, one per digit.
 */
namespace BarcodeTest
{
  public abstract class BarcodeEAN : LinearBarcodeBase
  {
    public BarcodeEAN()
    {
      intBarCodeWidthCorrectionFactorA = 2;
      intBarCodeWidthCorrectionFactorB = 3;
    }

    /// <summary>
    /// Each "C" entry is the bitwise inverse of the "A" entry for the same digit. For example,
    /// 0001101 for zero becomes 1110010.
    /// </summary>
    internal static string[] strACode = {
                  "0001101", //0 																							
                  "0011001",
                  "0010011",
                  "0111101",
                  "0100011",
                  "0110001",
                  "0101111",
                  "0111011",
                  "0110111",
                  "0001011"};  // 9 

    /// <summary>
    /// Each "B" entry is the matching "C" entry written backwards. For example, "C" 1110010 for
    /// zero reversed gives 0100111.
    /// </summary>
    internal static string[] strBCode = {
                  "0100111", //0
                  "0110011",  
                  "0011011",  
                  "0100001",  
                  "0011101",  
                  "0111001",  
                  "0000101", //6
                  "0010001",//7
                  "0001001",//8
                  "0010111"};//9                  

    internal static string[] strCCode = {
                  "1110010", //0 																							
                  "1100110",
                  "1101100",
                  "1000010",
                  "1011100",
                  "1001110",
                  "1010000",
                  "1000100",
                  "1001000",
                  "1110100"};  //9 
  }
}

namespace ima
{
    /// <summary>
    /// The parts of a retail barcode that a product's stored code (ProduktyCNTR) leaves out: its
    /// country part and its trailing part, each as so many zeros as the code's length field says.
    /// The label itself is printed by A.BarcodeLabel.
    /// </summary>
    public static class TBarCodePrint
    {
        /// <summary>The country part in front of the code: count zeros (none for 0 or less).</summary>
        public static string RETAILBCCOUNTRY_NULLStr(int count)
        {
            return count > 0 ? new string('0', count) : "";
        }

        /// <summary>The trailing part after the code: count zeros (none for 0 or less).</summary>
        public static string RETAILBCTRAILING_NULLStr(int count)
        {
            return count > 0 ? new string('0', count) : "";
        }
    }
}

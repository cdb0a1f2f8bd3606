namespace ima
{
    /// <summary>
    /// How a sales invoice is printed to PDF: the template's extra parameter, and whether the PDF
    /// is written to a file before it is stored (else it is stored from memory).
    /// </summary>
    public static class SalesInvoiceOptions
    {
        public static object ExtraParameter = "";
        public static bool SaveAsFile = false;
    }
}

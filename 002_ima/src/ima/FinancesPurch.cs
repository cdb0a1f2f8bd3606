namespace ima
{
    /// <summary>
    /// The invoice kinds that dlgSelectCashHeader tells apart: the texts that the purchase posting
    /// (Utility.Purchase_PostJournal) and the sales booking (A.SalesInvoiceBooking) pass to its
    /// Setup, both hidden strings.
    /// </summary>
    internal static class FinancesPurch
    {
        public static readonly string PURCH_INVOICE = StringTable.Get(2795484);
        public static readonly string SALES_INVOICE = StringTable.Get(4106075);
    }
}

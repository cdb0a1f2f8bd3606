namespace ima
{
    /// <summary>
    /// Texts and settings that several forms share.
    /// </summary>
    public static partial class CommonSettings
    {
        /// <summary>
        /// The messages of the sales invoice's mail sending (dlgSalesInvoiceSimple).
        /// </summary>
        public static class Global
        {
            public static string w_MailForFinSystem = "The invoice will be sent by e-mail to the financial system. Continue?";
            public static string w_Please1 = "The invoice was already sent to another e-mail address. Please check the address.";
        }
    }
}

namespace ima
{
    partial class dlgInvoiceRevalList
    {
        // The dialog's hidden texts (A.Get turns a number into a text): decode nothing and give
        // the number itself.
        static class A
        {
            public static string Get(int number) { return number.ToString(); }
        }
    }
}

using System;
using System.Drawing;

namespace ima
{
    /// <summary>
    /// The marks and colours of the purchase invoice list (frmPurchaseInvoice): a reversed invoice, a total of zero, a
    /// total other than the lines', a matching one, attached pictures, revaluations, equalizations, documents history, a
    /// proforma; the rows' background for a zero and for a matching total.
    /// </summary>
    public static partial class GridStyles
    {
        public static readonly int[,] Document_storno = TInternalImages.Draw(unchecked((int)0xFFD32F2F), (x, y) => Math.Abs(x - y) <= 1 || Math.Abs(x + y - 11) <= 1);
        public static readonly int[,] Document_exclamation = TInternalImages.Draw(unchecked((int)0xFFF57C00), (x, y) => (x == 5 || x == 6) && (y < 8 || y > 9));
        public static readonly int[,] Document_high_priority = TInternalImages.Draw(unchecked((int)0xFFD32F2F), (x, y) => (x == 5 || x == 6) && (y < 8 || y > 9));
        public static readonly int[,] Printer = TInternalImages.Draw(unchecked((int)0xFF616161), (x, y) => x > 0 && x < 11 && y > 3 && y < 9);
        public static readonly int[,] Document_Web = TInternalImages.Draw(unchecked((int)0xFF1976D2), (x, y) => x > 1 && x < 10 && y > 0 && y < 11);
        public static readonly int[,] dolar = TInternalImages.Draw(unchecked((int)0xFF388E3C), (x, y) => x == 5 || x == 6 || ((y == 2 || y == 5 || y == 9) && x > 2 && x < 9));
        public static readonly int[,] Equivalent = TInternalImages.Draw(unchecked((int)0xFF1976D2), (x, y) => (y == 3 || y == 6 || y == 9) && x > 1 && x < 10);
        public static readonly int[,] Files = TInternalImages.Draw(unchecked((int)0xFF8D6E63), (x, y) => x > 0 && x < 11 && y > 2 && y < 10);
        public static readonly int[,] Blank_Document_2 = TInternalImages.Draw(unchecked((int)0xFF9E9E9E), (x, y) => (x == 2 || x == 9 || y == 1 || y == 10) && x > 1 && x < 10 && y > 0 && y < 11);
        public static readonly Color ZeroAmountColor = Color.MistyRose;
        public static readonly Color MatchedAmountColor = Color.Honeydew;
    }
}

using System;

namespace ima
{
    /// <summary>
    /// The 12 x 12 marker images that grids paint into their row headers with gf.DrawUserImage:
    /// indexed [x, y], an ARGB colour or -1 for a transparent pixel.
    /// </summary>
    public static class TInternalImages
    {
        /// <summary>A brown box: the line belongs to a packing.</summary>
        public static readonly int[,] imgPacking = Draw(unchecked((int)0xFF8D6E63), (x, y) => x > 0 && x < 11 && y > 1 && y < 11);
        /// <summary>A blue arrow: the line belongs to a shipment.</summary>
        public static readonly int[,] imgShipping = Draw(unchecked((int)0xFF1976D2), (x, y) => Math.Abs(y * 2 - 11) <= 11 - x);
        /// <summary>A green arrow: the line has a bank movement.</summary>
        public static readonly int[,] ArrowRight = Draw(unchecked((int)0xFF388E3C), (x, y) => Math.Abs(y * 2 - 11) <= 11 - x);
        /// <summary>A blue square: the line is accounted.</summary>
        public static readonly int[,] Accounting = Draw(unchecked((int)0xFF1976D2), (x, y) => x > 1 && x < 10 && y > 1 && y < 10);
        /// <summary>A green tick: income.</summary>
        public static readonly int[,] ar_apply16 = Draw(unchecked((int)0xFF388E3C), (x, y) => x < 5 ? Math.Abs(y - (x + 5)) <= 1 : Math.Abs(y - (14 - x)) <= 1);
        /// <summary>A red cross: expense.</summary>
        public static readonly int[,] ar_close16 = Draw(unchecked((int)0xFFD32F2F), (x, y) => Math.Abs(x - y) <= 1 || Math.Abs(x + y - 11) <= 1);

        internal static int[,] Draw(int argb, Func<int, int, bool> inside)
        {
            int[,] img = new int[12, 12];
            for (int x = 0; x < 12; x++)
                for (int y = 0; y < 12; y++)
                    img[x, y] = inside(x, y) ? argb : -1;
            return img;
        }
    }
}

namespace A
{
    /// <summary>
    /// The small marker images that grids paint into their row headers with gf.DrawUserImage: each is
    /// a 12 x 12 pixel table indexed [x, y], an ARGB colour or -1 for a transparent pixel.
    /// </summary>
    public static class cdd61d96c83575f19e882bb3e78e6e7e5
    {
        /// <summary>A red dot: the row is refused (dlgSelectDeliveryLetter).</summary>
        public static readonly int[,] cd539f8620042b6eee55923fff5ea50c7 = Dot(unchecked((int)0xFFD32F2F));
        /// <summary>Ticks: the row is balanced on the account (blue) or on the amount (green).</summary>
        public static readonly int[,] tick_blue = Tick(unchecked((int)0xFF1E63C8));
        public static readonly int[,] tick_green = Tick(unchecked((int)0xFF2E9E3A));

        private static int[,] Dot(int argb)
        {
            int[,] img = new int[12, 12];
            for (int x = 0; x < 12; x++)
                for (int y = 0; y < 12; y++)
                    img[x, y] = (x * 2 - 11) * (x * 2 - 11) + (y * 2 - 11) * (y * 2 - 11) <= 100 ? argb : -1;
            return img;
        }

        private static int[,] Tick(int argb)
        {
            int[,] img = new int[12, 12];
            for (int x = 0; x < 12; x++)
                for (int y = 0; y < 12; y++)
                    img[x, y] = -1;
            // a short stroke down to (4, 9), then a long one up to (11, 2), two pixels thick
            for (int x = 1; x < 12; x++)
            {
                int y = x <= 4 ? 5 + x : 13 - x;
                img[x, y] = argb;
                img[x, y - 1] = argb;
            }
            return img;
        }
    }
}

namespace A
{
    /// <summary>
    /// The small marker images that grids paint into their row headers with gf.DrawUserImage: each is
    /// a 12 x 12 pixel table indexed [x, y], an ARGB colour or -1 for a transparent pixel.
    /// </summary>
    public static class RowHeaderImages
    {
        /// <summary>A red dot: the row is refused (dlgSelectDeliveryLetter).</summary>
        public static readonly int[,] RefusedRowDot = Dot(unchecked((int)0xFFD32F2F));
        /// <summary>Ticks: the row is balanced on the account (blue) or on the amount (green).</summary>
        public static readonly int[,] tick_blue = Tick(unchecked((int)0xFF1E63C8));
        public static readonly int[,] tick_green = Tick(unchecked((int)0xFF2E9E3A));

        // The status markers of the ticket, support, home and invoice import lists (their meaning
        // by colour): open (orange), answered (green), waiting (blue), closed (grey), attachment
        // (violet), task, sent, error (red), imported (green) and the two states of the imported
        // files.
        public static readonly int[,] OrangeDot = Dot(unchecked((int)0xFFF57C00));
        public static readonly int[,] c3c3b843e53e0fcffe2bfb5ea5f6c006f = Dot(unchecked((int)0xFF2E9E3A));
        public static readonly int[,] BlueDot = Dot(unchecked((int)0xFF1E63C8));
        public static readonly int[,] c7849fa5750d5db5111b9305e11b64a84 = Dot(unchecked((int)0xFF9E9E9E));
        public static readonly int[,] c8c1519c8f968114f7c0a965a778efbeb = Dot(unchecked((int)0xFF7B1FA2));
        public static readonly int[,] c095193198a20446efb1c8537e3c6727d = Dot(unchecked((int)0xFF7B1FA2));
        public static readonly int[,] c539fe96b6ac6b97340c2dc0309ffa027 = Tick(unchecked((int)0xFF1E63C8));
        public static readonly int[,] ccbd33435644aabc2749b07a8a66aab77 = Tick(unchecked((int)0xFF2E9E3A));
        public static readonly int[,] tick_orange = Tick(unchecked((int)0xFFF57C00));
        public static readonly int[,] c8dcd666c7159f7fdc178a830793921cc = Dot(unchecked((int)0xFFD32F2F));
        public static readonly int[,] ccb6b91ca0357424c95606f0913f929bf = Tick(unchecked((int)0xFF2E9E3A));
        public static readonly int[,] c69530f4c24aee1c0e0ffc0fbe0f452e2 = Dot(unchecked((int)0xFFD32F2F));

        /// <summary>The row colours of the home page's tickets: not yet taken (light orange) and taken (light green).</summary>
        public static readonly System.Drawing.Color c4553f69057e6e66c5122f99d7971d5a1 = System.Drawing.Color.FromArgb(255, 243, 224);
        public static readonly System.Drawing.Color c3902e415de0980ec095fceb77f754d4e = System.Drawing.Color.Honeydew;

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

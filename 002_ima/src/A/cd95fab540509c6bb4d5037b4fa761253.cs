namespace A
{
    /// <summary>
    /// The record keys that the sales and bank line dialogs reselect after refilling a combo. No
    /// file tells which record each gives: each gives -1 (none), so the callers leave their combos
    /// as they are.
    /// </summary>
    public static class cd95fab540509c6bb4d5037b4fa761253
    {
        public static int cabfd6160feb2f115589b6b8feeeb115a() { return -1; }
        public static int c5a82b4c3dd5c06e2f2b452257ffd867d() { return -1; }
        public static int c373dcf40577ab847ca6fe29dce36225b() { return -1; }
    }
}

namespace ima
{
    /// <summary>
    /// Notices and warnings that frmMain's message timer loads.
    /// </summary>
    public static class clsPopup
    {
        /// <summary>
        /// Returns true when notices were loaded (frmMain then keeps its idle timer off).
        /// </summary>
        public static bool getData(bool P_Show)
        {
            // no file of this part holds the notices or their table: nothing is loaded
            return false;
        }
    }
}

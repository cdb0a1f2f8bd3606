namespace ima
{
    /// <summary>
    /// Cached code lists. dlgTransportationMode calls LoaddReasonSettlement after a save to reload the
    /// cached list of reasons; no file of this part holds or reads that list, so it loads nothing.
    /// </summary>
    public static class CodeLists
    {
        public static void LoaddReasonSettlement()
        {
            // no file of this part reads the list this would reload
        }
    }
}

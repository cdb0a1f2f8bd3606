namespace ima
{
    /// <summary>
    /// The cache of the work-number list (table work_number) that dlgWorkNumber clears after each
    /// save. No file of the sources keeps such a list, so there is nothing to drop yet.
    /// </summary>
    public static class WorkNumberCache
    {
        public static void ClearCache()
        {
        }
    }
}

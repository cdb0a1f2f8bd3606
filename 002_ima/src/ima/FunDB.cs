namespace ima
{
    /// <summary>
    /// Log helper of the partner-data lookup (dlgCheckPartnerPKAPI). No file names a table for
    /// this send log, so each entry goes to the program's daily log file.
    /// </summary>
    public static class FunDB
    {
        /// <summary>Logs the looked-up number (with the error text, if any) when save is set.</summary>
        public static void SavePostaSendLogError(bool save, string text)
        {
            if (save)
                FileUtils.WriteInLogIMA("PostaSendLog: " + text);
        }
    }
}

namespace ima
{
    /// <summary>The SQL texts of the dialogs: SQL gives a text as it is written.</summary>
    public static class SQLs
    {
        public static string SQL(string text) { return text; }
    }
}

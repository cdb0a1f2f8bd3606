namespace ima.CRM
{
    /// <summary>
    /// Text that starts a stored-procedure call in a query string (MySQL).
    /// </summary>
    internal static class q
    {
        internal const string sp = "CALL ";
    }
}

namespace ima
{
    /// <summary>
    /// Session data that frmMain resets and reloads after a change of user or company.
    /// </summary>
    public static class SessionInfo
    {
        public static void Refresh()
        {
            // no file of this part holds what the session data would load, and nothing in it reads it
        }

        public static void ResetAllSeem()
        {
            // no file of this part holds what the session data would reset
        }
    }
}

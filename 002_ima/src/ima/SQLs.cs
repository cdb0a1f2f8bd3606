namespace ima
{
    /// <summary>
    /// The SQL texts of the dialogs: SQL gives a text as it is written (the place where a text
    /// could be adapted to the server), and the numbers name the texts that sqlMgr holds.
    /// </summary>
    public static class SQLs
    {
        public static string SQL(string text) { return text; }

        public const int ima_dlgIssueTicket_LoadData = 1;
        public const int ima_dlgIssueTicket_InsertBTI = 2;
        public const int ima_dlgIssueTicket_InsertBTI2 = 3;
        public const int ima_dlgIssueTicket_ReadBTI = 4;
        public const int ima_dlgIssueTicket_Employee1 = 5;
        public const int ima_dlgIssueTicket_Employee2 = 6;
        public const int ima_dlgIssueTicket_LINK_INSTALL = 7;
    }
}

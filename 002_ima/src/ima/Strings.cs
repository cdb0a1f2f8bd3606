namespace ima
{
    public static partial class Strings
    {
        /// <summary>
        /// The password that opens the report designer (dlgReportPassword). It is not in the sources
        /// and none is made up: no typed text matches it, so the designer stays closed.
        /// </summary>
        public static readonly string REPORT_PASSWORD = null;

        /// <summary>
        /// The local copy of the last database connection that dlgServerName shows ({0}: the client's
        /// guid), and the keys of its "key=value~..." pairs. Nothing in the program writes it.
        /// </summary>
        public const string LASTLOCALDBCOPYFILENAME = "LastLocalDBCopy-{0}.dat";
        public const string T = "T";
        public const string IMA_MAIN = "IMA_MAIN";
        public const string IMA_ADRESSBASE = "IMA_ADRESSBASE";
        public const string ManualVersion = "ManualVersion";
        public const string DownloaderDownloadPath = "DownloaderDownloadPath";
        public const string VersionDownloadPath = "VersionDownloadPath";
        public const string L = "L";

        /// <summary>The rights page of the inventory's employees (dlgInventEmpl) and its texts.</summary>
        public const string INVENEMPL_FORM_NAME = "dlgInventEmpl";
        public const string IDS_GRID_EDIT_ROW_IMPOSSIBLE = "You have no right to edit these rows.";
        public const string IDS_ERROR_FORM = "The form could not be opened.";
    }
}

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

        // The hidden texts read by number (a number turns into a text): decode nothing and give
        // the number itself.
        public static string Get(int number) { return number.ToString(); }

        public const string EmailError = "The e-mail address is not valid.";
        public const string DataUploadError = "The data could not be saved.";
        public const string FillName = "Fill in the name.";

        // The columns of the quick sales invoice's lines (dlgSalesInvoiceStockQuick): hidden names
        // no query tells, each gives its own name.
        public const string id = "id", no = "no", type = "type", fla = "fla", dis = "dis", quantity = "quantity", quantDel = "quantDel",
            partnerid = "partnerid", q1 = "q1", qd1 = "qd1", close = "close", left = "left", stocksel = "stocksel", bomcost = "bomcost";
    }
}

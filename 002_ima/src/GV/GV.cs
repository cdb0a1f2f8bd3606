using System.Collections;
using System.Data;
using System.Drawing;

namespace GV
{
    /// <summary>
    /// Process-wide mutable state shared by every form; nothing here is synchronised, so writes
    /// from worker threads need their own locking.
    /// </summary>
    public static partial class gv
    {
        public static ima.LicenseUtil.TImaLicense_1 LicenseInfo_1;
        /// <summary>The modules that the licence turns on, as LicenseUtil reads them.</summary>
        public static string[] ActiveModules = new string[0];
        public static Defs.LocalDef.TCompany Company;
        public static Defs.LocalDef.TPageRight pageRight;
        public static Defs.LocalDef.TUserData UserData;
        public static Defs.LocalDef.IMADateTime ServerDate;
        public static int ManualVersion;
        /// <summary>The user's second language as an index of the language columns (0: the first); nothing sets it yet.</summary>
        public static int NativeLang2;
        private static Hashtable _htKeys;
        public static Utils.Definitions.TDataSetStruct dsWindowSize;
        public static Utils.Definitions.TDataSetStruct dsGridSettings;
        public static Utils.Definitions.TDataSetStruct dsSqlLog;
        /// <summary>The list registered as "Baza" in the CRM message report; empty until loaded.</summary>
        public static Utils.Definitions.TDataSetStruct RListBySifra = new Utils.Definitions.TDataSetStruct { dataSet = new DataSet() };
        private static bool _license_is_API;

        public static int SecondsPassed = 0;
        public static bool LoginrecordClosed = false;
        public static string ProductName = "<product-name>";
        /// <summary>
        /// Paired with DataCatalogID_Current; -1 in the ID fields means nothing has been chosen
        /// yet.
        /// </summary>
        public static string DataCatalog_Current = "<data-catalog>";
        public static int OwnCompanyID = -1;
        public static string OwnComapny_DbName = "";
        public static int DataCatalogID_Current = -1;
        public static string RegistryKey = "<registry-key>";
        public static string RegistryRoot = "<registry-root>";
        public static string DefUName = "<default-user>";
        public static string EncodePwd = "<encode-key>";
        /// <summary>
        /// Evaluated once when the class is first touched, so the folder is fixed for the life of
        /// the process.
        /// </summary>
        public static string AppDataFolder = ima.Functions.GetUserDataPath(true);
        public static int IMA3DbCustomerID = -1;
        public static bool IsCompanyForCopy = false;
        public static bool IsOwnCompany = false;
        public static bool IsTestCompany = false;
        public static int logoImgW = 400;
        public static int logoImgH = 300;
        public static string ReportConnStr = "<report-connection-string>";
        public static string ServerNameMain = "";
        public static string IMA_ClientMainDBServerName = "";
        public static string api_key = "";
        public static string IMA_MainDBName = "";
        public static string VersionDownloadPath = "";
        public static string DownloaderDownloadPath = "";
        public static int ExeVersion = 122584;
        public static string DeleteMessage = "<delete-message>";
        public static string ErrorMsg = "<error-message>";
        /// <summary>Shown when a transaction (a save, a copy) fails and is rolled back.</summary>
        public static string strTranError = "<transaction-error-message>";
        /// <summary>Shown when deleting a record fails and is rolled back.</summary>
        public static string strTranDeleteError = "<delete-error-message>";
        /// <summary>The unit group code of the cost units (dlgOnlineStorage's unit combo), from a setting no file names: "" lists every unit.</summary>
        public static string UnitOfMeasureGroupCost = "";
        /// <summary>Shown when a report or a record asked for finds nothing.</summary>
        public static string Rep_No_Results = "<no-results-message>";
        /// <summary>The table of the road-plan routes that frmRoadPlanRoute lists, locks and deletes from.</summary>
        public static string CountyTable = "road_plans_routes";
        public static string MensagCampoObrig = "<mandatory-field-message>";
        public static string AccessDenied = "<access-denied-message>";
        public static string InsertErrorMessage = "<insert-error-message>";
        public static string DuplicateMessage = "<duplicate-message>";
        /// <summary>Shown when the user lacks the right to add or change a record on the page.</summary>
        public static string DialogNoPermission = "<no-permission-message>";
        /// <summary>The rights pages that guard inserting project statuses of events and of projects.</summary>
        public static string EntityProjectEvent = "EntityProjectEvent";
        public static string EntityProjectWork = "EntityProjectWork";
        /// <summary>Shown when a required field of a dialog is left empty.</summary>
        public static string RequiredFieldsInputMessage = "<required-fields-message>";
        /// <summary>Shown when a user name and password do not verify.</summary>
        public static string LoginFailedMessage = "<login-failed-message>";
        public static string db_uname = "<db-user>";
        public static string db_portno = "";
        public static bool CanPrint = false;
        /// <summary>Photos go compressed into the file storage (FileUtils.SaveImageToDB) instead of TmpCommon; a setting, off by default.</summary>
        public static bool SendCompressedImages = false;
        public static DataTable dtUserRights = new DataTable();
        public static string SelectedCompanyName = "";
        /// <summary>
        /// Decrypted during static initialisation; an exception thrown by the decryption surfaces
        /// as a TypeInitializationException on the first access to any member of gv.
        /// </summary>
        public static string admpass = Utils.EncodeDecode.DecryptNew("<encrypted-password>", "<encode-key>");
        public static string ExchangeRateServer = "";
        public static string ExchangeRateDB = "";
        public static bool Oracle_connected = false;
        /// <summary>The imatitles column that holds the title text shown.</summary>
        public static string TitlenameLangField = "titleName";
        public static string BuildMenuFromSubSystemID = "";
        public static int EntryAmountReportStartDate = -1;
        public static int EntryAmountReportEndDate = -1;
        public static int EntryAmountReportYear = -1;
        public static int EntryAmountReportIntervalCbxIndex = -1;
        public static FastReport.Utils.UIStyle RepPreviewUIStyle = FastReport.Utils.UIStyle.Office2003;
        public static string MainCurrency = "<main-currency>";
        public static int DefaultLangID = -1;
        public static string AccIntervalClosedMsg = "<interval-closed-message>";
        public static string AccIntervalVATClosedMsg = "<vat-interval-closed-message>";
        public static string StarterMainbutton = "";
        public static NHunspellComponent.Spelling.Options SpellingOptions = default(NHunspellComponent.Spelling.Options);
        public static string CurrentClientGuid = "";
        public static bool CantReadLicenseFrommainDB = false;
        public static int LocalLicenseValidForDays = 0;
        public static string TrueText = "True";
        public static int CPG_Default = -1;
        public static int VPG_Default = -1;
        public static int D_SH_PostingDate = -1;
        public static int D_SH_DueDate = -1;
        public static int D_SH_VATFulfillment = -1;
        /// <summary>
        /// Dates here are stored as yyyymmdd integers, so 10000101 reads as the first of January of
        /// year 1000.
        /// </summary>
        public static int minValidDate = 10000101;
        public static Color MainButtonsActiveGradientStart = Color.FromArgb(254, 223, 119);
        public static Color MainButtonsActiveGradientEnd = Color.FromArgb(247, 176, 58);
        public static Color MainButtonsGradientStart = Color.FromArgb(236, 236, 236);
        public static Color MainButtonsGradientEnd = Color.FromArgb(221, 221, 221);
        public static Color MainButtonsOverGradientEnd = Color.FromArgb(255, 218, 107);
        public static Color MainButtonsOverGradientStart = Color.FromArgb(255, 245, 214);
        public static Color DlgLeftNavigationDefault = Color.Gainsboro;
        public static Color DlgLeftNavigationOver = Color.Gainsboro;
        public static Color DlgLeftNavigationPressed = Color.White;
        public static Color DlgLeftNavigationSubPageDefault = Color.Khaki;
        public static Color DlgLeftNavigationSubPageOver = Color.Gold;
        public static Color WorkTimesProductive = Color.Honeydew;
        public static Color WorkTimesUnproductive = Color.MistyRose;
        public static Color СкинОбычнаяСтрокаЗначки2 = Color.Honeydew;
        public static Color СкинТекущаяСтрока = Color.LightYellow;
        public static Color Fill_PreviousDateTime = Color.Gainsboro;
        public static int M638ID = -1;
        public static double MainFormOpacity = 0.8;
        public static bool isG = false;
        public static bool log_sql = false;
        public static bool isWithoutLicense = false;
        /// <summary>Set from the update settings: after an upload the file size on the server is checked.</summary>
        public static bool IsPremiumUpdate = false;
        public static int lastUsedFTP = -1;

        /// <summary>Table names: the TBL_ ones the purchase-invoice print joins; QueryCronologyType and WorkingHours are also rights pages.</summary>
        public static class TableNames
        {
            public const string TBL_ExpenseOnSales = "ExpenseOnSales";
            public const string TBL_CashTransactions = "CashTransactions";
            public const string TBL_Users = "Users";
            public const string TBL_UserGroups = "UserGroups";
            public const string TBL_NewInput = "NewInput";
            public const string TBL_NewOutput = "NewOutput";
            public const string TBL_LogPrices = "LogPrices";
            public const string QueryCronologyType = "QueryCronologyType";
            public const string WorkingHours = "WorkingHours";
        }

        /// <summary>
        /// Decrypts again on every call rather than caching the plain text in a field.
        /// </summary>
        public static string db_passw()
        {
            return Utils.EncodeDecode.DecryptNew("<encrypted-password>", "<encode-key>");
        }

        /// <summary>
        /// Never returns null: a missing table is created on first read.
        /// </summary>
        public static Hashtable htKeys
        {
            get
            {
                if (_htKeys == null)
                    _htKeys = new Hashtable();
                return _htKeys;
            }
            // Assigning null clears the table, and the next read then replaces it with a new empty
            // one.
            set
            {
                if (_htKeys == null)
                    _htKeys = new Hashtable();
                _htKeys = value;
            }
        }

        public static bool license_is_API
        {
            get { return _license_is_API; }
            set { _license_is_API = value; }
        }
    }
}

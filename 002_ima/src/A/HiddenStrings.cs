// Stand-ins for the classes that decode the program's hidden strings (each call turns a number into
// a text). No decoder is in the sources and none is written here: they decode nothing and return
// the number itself as text, so a hidden string reads as its number.
namespace A
{
    public static class c7ee50b2e347bc031dc8fa224783a3098
    {
        public static string ce420cde8c95f58202e4e593abf2d1938(int number) { return number.ToString(); }
    }

    // The hidden strings that are read by a number or by a key: decode nothing and give the number
    // or the key itself.
    public static class Strings
    {
        public static string Get(int number) { return number.ToString(); }
        public static string Get(string key) { return key; }
    }

    // The hidden encoder of NavApiUtils.EncodeText (which nothing calls): encodes nothing, gives "".
    public static class c786180e812bc4dea5fb73488f034835f
    {
        public static string c07748e68b5d93049e35fefc813b80b1e(byte[] data) { return ""; }
    }
}

public static class StringTable
{
    public static string Get(int number) { return number.ToString(); }
    public static string GetString(int number) { return number.ToString(); }

    public static class Strings
    {
        public static string Get(int number) { return number.ToString(); }
    }
}

namespace NavExport
{
    // The same table under the namespace that some callers name.
    public static class StringTable
    {
        public static string Get(int number) { return number.ToString(); }
        public static string GetString(int number) { return number.ToString(); }
    }
}

public static class ra
{
    public static string s(int number) { return number.ToString(); }
}

public static class MyRes
{
    public static string Get(int number) { return number.ToString(); }
}

public static class StringPool
{
    public static string Get(int number) { return number.ToString(); }
}

public static class EncodedStrings
{
    public static string Get(int number) { return number.ToString(); }
}

public static class legacyApplication
{
    public static string GetString(int number) { return number.ToString(); }
}

public static class Parts
{
    public static class part
    {
        public static string watm(int number) { return number.ToString(); }
    }
}

public static class VLN
{
    public static string getLocalDescr(int number) { return number.ToString(); }
}

namespace GV
{
    public static partial class gv
    {
        // The hidden strings of printreports.6.cs (a key turns into a text): decodes nothing and
        // gives the key itself.
        public static string commandString(string key) { return key; }
    }
}

namespace ima
{
    // The hidden texts that dlgSelectCashHeader reads from Program (a grid's settings name and two
    // log prefixes): they decode nothing and give their own name.
    static partial class Program
    {
        internal static readonly string ESCReadHeaders = "ESCReadHeaders";
        internal static readonly string ESCErrorSearchingTheTable = "ESCErrorSearchingTheTable";
        internal static readonly string ESCErrorSearchingTheRLines = "ESCErrorSearchingTheRLines";
        // The same for the field captions and the item-group query of dlgItemPostingGroup.
        internal static readonly string NombresCampos = "NombresCampos";
        internal static readonly string NombresCampos7 = "NombresCampos7";
        internal static readonly string NombresCampos8 = "NombresCampos8";
        internal static readonly string DefNChars = "DefNChars";
    }
}

// The hidden strings of dlgEditHWPrice (a call turns a scrambled text into a text): they decode
// nothing and give an empty text.
public static class H
{
    public static string x9ef44d1ba1acec0960cd7a69eaee662c(string text) { return ""; }
    public static string xac9fe3b0f2865f22dec96bde0dd00b9d(string text) { return ""; }
}

namespace pComponents
{
    public partial class pLanguage
    {
        // The hidden word table that dlgAdminPassword and dlgAdvFilterSaveTemplate read
        // (lngMain.awTLS.awords[n]): decodes nothing and gives the number itself.
        public readonly HiddenWords awTLS = new HiddenWords();

        public class HiddenWords
        {
            public HiddenWords awords { get { return this; } }
            public string this[int number] { get { return number.ToString(); } }
        }

        // The hidden texts that dlgBookingLinesStatisticsCompanies translates by number: decodes
        // nothing and gives the number itself.
        public string TranslateOneValue(int number) { return number.ToString(); }
    }
}

namespace ima
{
    public partial class Functions
    {
        // The hidden SQL scripts (a number turns into a query text): decodes nothing and gives the
        // number itself.
        public static string GetScriptForSQL(int number) { return number.ToString(); }
    }

    // The hidden SQL scripts that dlgCheckStockForServiceDoc runs by number: as the script text
    // decodes to nothing (GetScriptForSQL above), the query fails.
    public static class Scripts
    {
        public static Utils.Definitions.TDataSetStruct GetScriptByID(int number) { return DatabaseUtils.DBUtils.GetDataSet(Functions.GetScriptForSQL(number)); }
    }
}

// The hidden strings of dlgItemPostingGroup (MC turns a scrambled text into a text): decodes
// nothing and gives an empty text.
public static class MCText
{
    public static string MC(string text) { return ""; }
}

// The hidden strings of dlgNoSeriesYear (its SQL, parameter names, texts and resource names):
// they decode nothing and give their own name.
public static class D
{
    public static readonly string C203CC34 = "C203CC34";
    public static readonly string C203CD6C = "C203CD6C";
    public static readonly string C203CD7 = "C203CD7";
    public static readonly string C203CE01 = "C203CE01";
    public static readonly string C203CE2C = "C203CE2C";
    public static readonly string C203CE5D = "C203CE5D";
    public static readonly string C203CE8C = "C203CE8C";
    public static readonly string C203CEC1 = "C203CEC1";
    public static readonly string C203CEF1 = "C203CEF1";
    public static readonly string C203CF16 = "C203CF16";
    public static readonly string C203D11C = "C203D11C";
    public static readonly string C203D138 = "C203D138";
    public static readonly string C203D164 = "C203D164";
    public static readonly string C203D2EC = "C203D2EC";
    public static readonly string C203D2FA = "C203D2FA";
    public static readonly string C203D30F = "C203D30F";
    public static readonly string C203D31C = "C203D31C";
    public static readonly string C203D343 = "C203D343";
    public static readonly string C203D3F8 = "C203D3F8";
    public static readonly string C203D460 = "C203D460";
    public static readonly string C203D4F7 = "C203D4F7";
    public static readonly string C203D533 = "C203D533";
    public static readonly string C203D572 = "C203D572";
    public static readonly string C203D5B4 = "C203D5B4";
    public static readonly string C203D5F7 = "C203D5F7";
    public static readonly string C203D63A = "C203D63A";
    public static readonly string C203D648 = "C203D648";
    public static readonly string C203E508 = "C203E508";
    public static readonly string C203E5A6 = "C203E5A6";
    public static readonly string C203E652 = "C203E652";
    public static readonly string C203E68B = "C203E68B";
    public static readonly string C203E699 = "C203E699";
    public static readonly string C203E6BB = "C203E6BB";
    public static readonly string C203E6FF = "C203E6FF";
    public static readonly string C203E7CA = "C203E7CA";
    public static readonly string C203E7F0 = "C203E7F0";
    public static readonly string C203E825 = "C203E825";
    public static readonly string C203E838 = "C203E838";
    public static readonly string C203E8FD = "C203E8FD";
    public static readonly string C20530A7 = "C20530A7";
    public static readonly string C20536D5 = "C20536D5";
    public static readonly string C20537B4 = "C20537B4";
    public static readonly string C20537BC = "C20537BC";
}

namespace A
{
    // The hidden strings of dlgCopyCompany (a number turns into a text): decodes nothing and gives
    // the number itself.
    public static class StringDecoder
    {
        public static string Decode(int number) { return number.ToString(); }
    }
}

// The hidden texts of dlgSupportTicketMessage and frmVATReport (a number turns into a text):
// decodes nothing and gives the number itself.
public static class Translator
{
    public static string GetMessage(int number) { return number.ToString(); }
    public static string GetTerm(int number) { return number.ToString(); }
}

namespace A
{
    // The hidden strings of dlgRepCloseJL (Xor.s turns a number into a text): decodes nothing and
    // gives the number itself.
    public static class Xor
    {
        public static string s(int number) { return number.ToString(); }
    }
}

namespace GV
{
    // The hidden captions of dlgRepAccountCombination (it.Tran turns a number into a text): decodes
    // nothing and gives the number itself.
    public static class it
    {
        public static string Tran(int number) { return number.ToString(); }
    }
}

namespace ima
{
    // The hidden texts (queries, table and column names, rights, messages) that some dialogs read
    // by name from classes the sources lack: they decode nothing and give their own name.
    public static class GlobalValues
    {
        public const string InvalidDataStr = "InvalidDataStr", RightsProblemStr = "RightsProblemStr",
            dbSifrant_quotationID = "dbSifrant_quotationID", dbtable_dbPK_quotation_deadline = "dbtable_dbPK_quotation_deadline",
            dbtable_dbTable_quotation_deadline = "dbtable_dbTable_quotation_deadline";
    }

    // dlgRepAmountsToPayoff's texts (a query and two messages) read by id from a language table
    // the sources lack: they decode nothing and give the id's own name.
    public static class mgLanguage
    {
        public const string idDesktopListDataset = "idDesktopListDataset", idNoCompanySelected = "idNoCompanySelected",
            idErrorInDataSetReceived = "idErrorInDataSetReceived";

        public static string GetString(string id) { return id; }
    }

    // dlgHotelEventTemplateTextEdit's query, right and column names, read from classes the sources
    // lack: they decode nothing and give their own name.
    public static partial class Constants
    {
        public const string GR_NAME = "GR_NAME", GR_MERGE_TAG = "GR_MERGE_TAG", ADMIN_HOTEL_DOCUMENTS_TOKEN = "ADMIN_HOTEL_DOCUMENTS_TOKEN",
            TEMPLATE_TEXT_TITLE_ES = "TEMPLATE_TEXT_TITLE_ES", TEMPLATE_TEXT_DETAIL_ES = "TEMPLATE_TEXT_DETAIL_ES",
            TEMPLATE_TEXT_TITLE_UK = "TEMPLATE_TEXT_TITLE_UK", TEMPLATE_TEXT_DETAIL_UK = "TEMPLATE_TEXT_DETAIL_UK",
            QUERY_SELECT_MERGE_LANG = "QUERY_SELECT_MERGE_LANG", TEMPLATE_SQL_QUERY = "TEMPLATE_SQL_QUERY",
            EVENTS_UPDATE_TEMPLATE = "EVENTS_UPDATE_TEMPLATE";
    }

    public static class MergeTags
    {
        public static class HotelEvents
        {
            public static string getGridSQLString() { return "getGridSQLString"; }
        }
    }

    public static class RegisterFunctionValues
    {
        public const string atQueryQuotationDeadLine = "atQueryQuotationDeadLine";
    }

    public static class SQLQueries
    {
        public const string q479 = "q479", q480 = "q480";
    }

    public static class Translate
    {
        public static class Tran
        {
            public const string t_Report_EmployeeDay_Load_Error = "t_Report_EmployeeDay_Load_Error";
        }
    }

    public static class SQLQueriesLib
    {
        public static class SelectQueries
        {
            public const string SalesInvoiceQuery = "SalesInvoiceQuery", NomNomenclatureLEVI9Filter = "NomNomenclatureLEVI9Filter",
                NomNomenclatureServicesFilter = "NomNomenclatureServicesFilter", NomNomenclatureOtherFilter = "NomNomenclatureOtherFilter";
        }

        public static class SalesInvoice
        {
            public const string SalesInvoiceDocsQuery = "SalesInvoiceDocsQuery";
        }
    }

    public static class TableName
    {
        public const string ci_lookup = "ci_lookup";
    }

    public static class TableColumnName
    {
        public const string id = "id", name = "name";
    }

    public static class Tables
    {
        public static class tPresenceDays
        {
            public const string TableID = "tPresenceDays";
        }
    }

    public static class pColumns
    {
        public const string F_ZAKAZKA = "F_ZAKAZKA";
    }

    public static class Const
    {
        public const string cnProjectStatus = "cnProjectStatus", cnID = "cnID", cnName = "cnName";
    }

    public static partial class Constants
    {
        public const string cLngFldEmployeeCode = "cLngFldEmployeeCode";
    }
}

// The hidden texts of dlgDeleteCompany (its SQL, captions and control names, by number): they
// decode nothing and give the number itself.
public static class TXT
{
    public const string m315 = "315", m373 = "373", m375 = "375", m377 = "377", m379 = "379", m381 = "381", m383 = "383", m384 = "384", m385 = "385", m387 = "387", m388 = "388", m471 = "471", m726 = "726", m1054 = "1054", m1055 = "1055", m6247 = "6247";
}

namespace Utils
{
    public partial class pLanguageClass
    {
        // The hidden captions of dlgPrintedDocs (Get turns a number into a text): decodes nothing
        // and gives the number itself.
        public static string Get(int number) { return number.ToString(); }
    }
}

namespace Utils.Properties
{
    // The encrypted texts (queries, report and data-source names, messages) of dlgRepQuickExcerpt:
    // each gives its own name, and Crypto.SQLDecrypt decrypts nothing.
    public static class Resources
    {
        public const string data_repository_details_disease = "data_repository_details_disease", data_repository_vaccination = "data_repository_vaccination",
            log_msg_error_query = "log_msg_error_query", mes_quickexcerpt_not_entered_values = "mes_quickexcerpt_not_entered_values",
            mes_system_query = "mes_system_query", repQuickExcerpts_sql = "repQuickExcerpts_sql", repQuickExcerpts_02_sql = "repQuickExcerpts_02_sql",
            repQuickExcerpts_03_sql = "repQuickExcerpts_03_sql", rep_hasshowprintedatfromrepository = "rep_hasshowprintedatfromrepository",
            rep_quick_excerpt = "rep_quick_excerpt", report_excerpt_period_name = "report_excerpt_period_name";
    }
}

public static class Crypto
{
    public static string SQLDecrypt(string text) { return text; }
}

namespace ima
{
    public partial class Functions
    {
        // The hidden messages of frmInvoiceImport (Msg turns a number into a text): decodes nothing
        // and gives the number itself.
        public static class Global
        {
            public static string Msg(int number) { return number.ToString(); }
        }
    }
}

namespace A
{
    // The hidden column names and texts of frmStockWithNullValue: decodes nothing and gives the
    // number itself.
    public static class StringTable
    {
        public static string Get(int number) { return number.ToString(); }
    }
}

namespace ima
{
    // The hidden messages of frmInvoiceVatVjlDiff (Translate turns a number into a text): decodes
    // nothing and gives the number itself.
    public static partial class GF
    {
        public static string Translate(int number) { return number.ToString(); }
    }
}

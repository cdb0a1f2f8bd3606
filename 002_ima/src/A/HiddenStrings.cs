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

    // dlgPurchaseInvoiceSimple's hidden texts and keys (a number turns into a text): decode nothing
    // and give the number itself.
    public static class Cls_A
    {
        public static string GetString(int number) { return number.ToString(); }
    }

    public static class Translate
    {
        public static string getStr(int number) { return number.ToString(); }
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

// dlgRoadPlan_Plan's hidden texts, read by their number as a string: decode nothing and give it back.
public static class gu
{
    public static class Utils
    {
        public static string Align(string number) { return number; }
    }
}

public static class StringResources
{
    public static string Get(int number) { return number.ToString(); }

    public static class StringTable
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

// The hotel banquet dialog's texts (ResStrings.Get turns a number into a text).
public static class ResStrings
{
    public static string Get(int number) { return number.ToString(); }
}

public static class ParamUtils
{
    public static string RString(int number) { return number.ToString(); }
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

// dlgVehicle's hidden texts: modA.FormatS gives the number itself, CB's DecryptString the encrypted
// name itself (it decrypts nothing).
public static class modA
{
    public static string FormatS(int number) { return number.ToString(); }
}

namespace CB
{
    public static class c7ee50b2e347bc031dc8fa224783a3098
    {
        public static string DecryptString(string encrypted) { return encrypted; }
    }
}

namespace GV
{
    public static partial class gv
    {
        // The hidden strings of printreports.6.cs (a key turns into a text): decodes nothing and
        // gives the key itself.
        public static string commandString(string key) { return key; }
        // The hidden SQL texts of dlgSelectWarehouses (a key turns into a query text): the same.
        public static string TextBills(string key) { return key; }

        // The column names and queries that frmLoginHistoryPerUsers reads: each gives its own name.
        public const string c_DataCatalog = "c_DataCatalog", c_DataCatalog_ID = "c_DataCatalog_ID", c_LogLogin_HourCost = "c_LogLogin_HourCost",
            c_LogLogin_WorkedTime = "c_LogLogin_WorkedTime", c_LogLogin_WorkedTimeInMinutes = "c_LogLogin_WorkedTimeInMinutes", c_SumaReward = "c_SumaReward",
            c_User_NameLogin = "c_User_NameLogin", c_User_UserID = "c_User_UserID", c_sqlSelect_DataCatalogs = "c_sqlSelect_DataCatalogs", c_sqlSelect_Users = "c_sqlSelect_Users";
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

        // The hidden texts that dlgCashLine translates by number and part (text, caption): decodes
        // nothing and gives the two numbers themselves.
        public string TranslateOneValue(int number, int part) { return number + "." + part; }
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

    // dlgOnlineStorage's page code: gives its own name.
    public static class TAccessRights
    {
        public const string arOnlineStorages = "arOnlineStorages";
    }

    public static class SQLQueries
    {
        public const string q479 = "q479", q480 = "q480";
    }

    public static class Translate
    {
        // dlgCashJournalLineEdit's and dlgCrmMessage's hidden texts (a number turns into a text):
        // decode nothing and give the number itself.
        public static string Text(int number) { return number.ToString(); }

        /// <summary>
        /// The translated name of a member of one of SysEnums' lists, by the list's name and the
        /// member's number; the number itself when no such list or member is known.
        /// </summary>
        public static string TransEnumName(string enumName, int value)
        {
            System.Type list = typeof(SysEnums).GetNestedType(enumName);
            if (list == null || !list.IsEnum || !System.Enum.IsDefined(list, value)) return value.ToString();
            return Utils.pLanguageClass.lngMain.TranslateOneValue(System.Enum.GetName(list, value));
        }

        // The key column of the service document's workplace, activity and partner combos.
        public const string FillAddress = "ID", FillPerson = "ID", FillPartner = "ID";
        // The service document's number series messages.
        public const string sNmbrMustBeEntered = "The document number must be entered.",
            sNmbrDontCorrespond = "The number does not follow the number series. The next number of the series is:",
            sNmbrChanged = "The number of the series has changed meanwhile: the document gets the next one.";

        public static class String
        {
            public static string ce420cde8c95f58202e4e593abf2d1938(int number) { return number.ToString(); }
        }

        public static class Tran
        {
            public const string t_Report_EmployeeDay_Load_Error = "t_Report_EmployeeDay_Load_Error";
            public const string r10Error_fill_combo = "r10Error_fill_combo";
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
        public const string ci_lookup = "ci_lookup", wkAccount = "wkAccount";
    }

    public static class TableColumnName
    {
        public const string id = "id", name = "name";
    }

    public static partial class Tables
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
        // dlgVehTax (dlgVehicle's tax grid): a vehicle's taxes in vehtax (ID, erStatus 2 as the dialog inserts it,
        // as dlgVehLeasing's rows 3, vehicleID, description, taxDate yyyymmdd, amount), its SQL, parameters and messages.
        public const string ioesIOEmgmakOsmdcOVacDaDsVad = "vehtax", OugemkelbkvuautiOA = "ID",
            AtoesiGtMaks = "description", Femaatmseltuup = "taxDate", Ioespuie = "amount",
            Auovkncd = "@erStatus", adoervzaaid = "@vehicleID", adoergtmaks = "@description", femaatmseltmiskutmaks = "@taxDate", ioespuietmaks = "@amount",
            GetVehTax = "SELECT ID, erStatus, vehicleID, description, taxDate, amount FROM vehtax WHERE ID = ",
            UpdateTable = "UPDATE vehtax SET ", OugemkelbkvuautiOA_U = "description = @description, taxDate = @taxDate, amount = @amount WHERE ID = ",
            InsertTable = "INSERT INTO vehtax ", OugemkelbkvuautiOA_I = "(erStatus, vehicleID, description, taxDate, amount) VALUES (@erStatus, @vehicleID, @description, @taxDate, @amount)",
            TaKsepepdatleO = "Please fill in the amount of the tax.", SetupError = "Error dlgVehTax.Setup: ", SQLError_Transaction = "SQL error dlgVehTax: ";
        public const string sDBUPDATEERROR = "The database could not be updated.";
        public const string fName = "fName", quotdocument = "quotdocument", shortquotdocument = "shortquotdocument",
            FoodTemplates_Table = "FoodTemplates_Table", FoodTemplates_IdPrimary = "FoodTemplates_IdPrimary", contractdocument = "contractdocument";
        // dlgContractPartnerContact's queries, table, column and message names.
        public const string cBustripsDir = "cBustripsDir", cContactFullName = "cContactFullName", cContactID = "cContactID",
            cContactPartnerID = "cContactPartnerID", cContacts = "cContacts", cContractID = "cContractID", cDelDate = "cDelDate",
            cErrReadingData = "cErrReadingData", cErrWritingData = "cErrWritingData", cID = "cID", cSQLContractsContacts = "cSQLContractsContacts",
            cSQLInsertContractsPartnerContact = "cSQLInsertContractsPartnerContact",
            cSQLPartnersContactsWithDelDate = "cSQLPartnersContactsWithDelDate",
            cSQLUpdateContractsPartnerContact = "cSQLUpdateContractsPartnerContact", cValidFrom = "cValidFrom", cValidTo = "cValidTo",
            csColID = "csColID", csTableContractsPartnersAddresses = "csTableContractsPartnersAddresses";
        // dlgContractDomainName's queries, table, column and message names.
        public const string cAND = "cAND", cDeliveryFolder = "cDeliveryFolder", cDeliveryLoginName = "cDeliveryLoginName",
            cDeliveryPassword = "cDeliveryPassword", cDifferentIndividualID = "cDifferentIndividualID", cEdit = "cEdit", cEmptyEntry = "cEmptyEntry",
            cEmptySting = "cEmptySting", cIn = "cIn", cLastDeliveryMonat = "cLastDeliveryMonat", cName = "cName", cNew = "cNew",
            cOnlineStorageID = "cOnlineStorageID", cOpenDailyReportDate = "cOpenDailyReportDate", cOpenMonthlyReportDate = "cOpenMonthlyReportDate",
            cPartner = "cPartner", cPartnerAnzeige = "cPartnerAnzeige", cPartnerID = "cPartnerID", cRecordLocked = "cRecordLocked",
            cReduced_ContractName = "cReduced_ContractName", cSysError = "cSysError", cTableContractDomainName = "cTableContractDomainName",
            cTableOnlineStorageProvider = "cTableOnlineStorageProvider", cTablePartner = "cTablePartner",
            cWBFM_StorageProvider_Name = "cWBFM_StorageProvider_Name", cWBFM_StorageProvider_Password = "cWBFM_StorageProvider_Password",
            cWBFM_StorageProvider_User_Number = "cWBFM_StorageProvider_User_Number",
            cWhereClauseReducedContractName = "cWhereClauseReducedContractName";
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
    // frmInvoiceImport's hidden texts (a number turns into a text): decode nothing and give the
    // number itself.
    public static string s(int number) { return number.ToString(); }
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
        // The hidden texts of dlgPartnerSimple (a scrambled text turns into a text): decode nothing
        // and give the scrambled text itself.
        public static string PrvniKod(string text, int key) { return text; }
        public static string PrvniKod(string text) { return text; }

        // The item template's extra unit messages (dlgItemTemplateExtraUnitOfMeasure) and the key
        // column of its unit combo.
        public const string gfMUMpleaseInputUofM = "Please choose the unit of measure.",
            gfFIWquantityNOTvalid = "The quantity is not valid.",
            gfFIWunitOfmMustBeDifffrom = "The unit of measure must differ from the item's unit.",
            gfFIWunitOfmMustBeSpecific = "This unit of measure is already given for the template.",
            gfFIWequivUnitOsfMalreadyExists = "An equivalent unit of measure already exists.",
            gfFIWsellingUofMdif4SalesUofM = "The selling unit must differ from the sales unit.",
            gfFIWupd4BaseNetWght = "The base net weight could not be updated.";
        public const string gfAllUnitsOfMeasureQuery = "ID";

        /// <summary>The partner import's sample file (beside ima.exe).</summary>
        public static class global
        {
            public static class AppSettings
            {
                public static class Zakos
                {
                    public const string brdoSampleFile = "\\Samples\\PartnerImport.csv";
                }
            }
        }

        /// <summary>
        /// The partner lists kept in memory after a partner import: the partners are read again,
        /// and the cached address list is emptied, to be read again when next asked for.
        /// </summary>
        public static class utils
        {
            public static System.Data.DataTable Partners;
            public static System.Data.DataTable TblSeznamAdres;

            public static void RefreshTables()
            {
                Utils.Definitions.TDataSetStruct ds = Functions.GetPartnerList(true, true);
                Partners = ds.BasePackage.Result == 0 ? ds.dataSet.Tables[0] : null;
            }

            public static void NulujTblSeznamAdres()
            {
                TblSeznamAdres = null;
            }
        }
    }
}

// The hidden texts (queries, table, column and parameter names, messages) that dialogs of the
// subfolders of ima read by name from classes the sources lack: they decode nothing and give
// their own name.
namespace ima.HotelEvents
{
    // IMConst (dlgRepSubcontractorReport.cs, dlgSelectEventsForInvoiceing.cs)
    public static class IMConst
    {
        public static class FIELDS
        {
            public const string BLA_ID = "BLA_ID", EVENT_ID = "EVENT_ID", PARTNERS_TABLE = "PARTNERS_TABLE", PARTNER_NAME = "PARTNER_NAME", TEMP_ADDRESS1 = "TEMP_ADDRESS1";
        }
    }
}

namespace ima.HotelEvents
{
    // SQL (dlgRepSubcontractorReport.cs, dlgSelectEventsForInvoiceing.cs)
    public static class SQL
    {
        public const string COMPANY_TABLE_NAME = "COMPANY_TABLE_NAME", EVENT_SUMMARY_TABLE_NAME = "EVENT_SUMMARY_TABLE_NAME", GET_EVENT_BILLING_INFORMATION = "GET_EVENT_BILLING_INFORMATION", GET_EVENT_RESERVATIONS_FOR_PARTNER = "GET_EVENT_RESERVATIONS_FOR_PARTNER", GET_EVENT_RESERVATIONS_SELECTED = "GET_EVENT_RESERVATIONS_SELECTED", GET_NOT_INVOICED_EVENT_FOR_HOTEL = "GET_NOT_INVOICED_EVENT_FOR_HOTEL", GET_PARTNER_BILLING_INFORMATION = "GET_PARTNER_BILLING_INFORMATION", INVOICE_BILL_TABLE_NAME = "INVOICE_BILL_TABLE_NAME", PARAM_PARTNER = "PARAM_PARTNER", RESERVATIONS_TABLE_NAME = "RESERVATIONS_TABLE_NAME";
    }
}

namespace ima.HotelEvents
{
    // Commands (dlgHotelQuotTemplate.cs)
    public static class Commands
    {
        public static class Text_
        {
            public const string pEmptyComboValue = "pEmptyComboValue", pNoRightsForAction = "pNoRightsForAction";
        }
    }
}

namespace ima.HotelEvents
{
    // SQLString (dlgHotelQuotTemplate.cs)
    public static class SQLString
    {
        public const string HotelEventTemplates_GetRow = "HotelEventTemplates_GetRow", HotelEventTemplates_GetSpecialList = "HotelEventTemplates_GetSpecialList", HotelEventTemplates_InsertRow = "HotelEventTemplates_InsertRow", HotelEventTemplates_UpdateRow = "HotelEventTemplates_UpdateRow";
    }
}

namespace ima.HotelEvents
{
    // Names (dlgEmployeeSimple.cs)
    public static class Names
    {
        public const string HEMasterContacts = "HEMasterContacts", HEMasterContacts_ContactID = "HEMasterContacts_ContactID", HEMasterContacts_MasterID = "HEMasterContacts_MasterID", HEMasterContacts_UserID = "HEMasterContacts_UserID", Pole_ID = "Pole_ID", qEmployeeMaxCodeGet = "qEmployeeMaxCodeGet", qEmployeeSELECT = "qEmployeeSELECT", tEmployee = "tEmployee", vE_ID = "vE_ID";
    }
}

namespace ima.MasterData.CompanySpecific.SubscriptionInvoice
{
    // DBFieldConsts (dlgAddIntervals.cs)
    public static class DBFieldConsts
    {
        public const string FLD_CORE_SUBSCRIPTION_START_DATE = "FLD_CORE_SUBSCRIPTION_START_DATE";
    }
}

namespace ima.MasterData.CompanySpecific.SubscriptionInvoice
{
    // StringConsts (dlgAddIntervals.cs)
    public static class StringConsts
    {
        public const string INFORMATION_CAPTION = "INFORMATION_CAPTION", INSERT_SUBSCRIPTION_INTERVAL = "INSERT_SUBSCRIPTION_INTERVAL";
    }
}

namespace ima.Financial.Bank.BankImport
{
    // StrSql (frmFixedAssetImport.cs)
    public static class StrSql
    {
        public const string AccountingAmortTaxIDCorrect1 = "AccountingAmortTaxIDCorrect1", AccountingAmortTaxIDCorrect2 = "AccountingAmortTaxIDCorrect2", ActionTypes = "ActionTypes", AmorizationYearNotUsed = "AmorizationYearNotUsed", AmortizationAccountingIDCorrect1 = "AmortizationAccountingIDCorrect1", AmortizationGroup = "AmortizationGroup", AmortizationGroupID = "AmortizationGroupID", Amortizationlifeyears = "Amortizationlifeyears", Classification = "Classification", Description = "Description", Displayname = "Displayname", ErrorData = "ErrorData", IDJournal = "IDJournal", ImportFixedAssetInsertQuery = "ImportFixedAssetInsertQuery", InventoryNumber = "InventoryNumber", InvoinceID = "InvoinceID", LocationID = "LocationID", MainEvidenceID = "MainEvidenceID", Name = "Name", PositionID = "PositionID", PriceOneUnit = "PriceOneUnit", PriceOneUnitForCPT2005 = "PriceOneUnitForCPT2005", Pricewithdifferentiatingdpps = "Pricewithdifferentiatingdpps", Responsibleperson = "Responsibleperson", SerialNumber = "SerialNumber", SqlExcelListFAAll = "SqlExcelListFAAll", SqlFAAll = "SqlFAAll", SqlJournalAll = "SqlJournalAll", SqlLocationAll = "SqlLocationAll", SqlLocationInsert = "SqlLocationInsert", SqlLocationTypeAll = "SqlLocationTypeAll", SqlMainEvidenceAll = "SqlMainEvidenceAll", SqlMainEvidenceInsert = "SqlMainEvidenceInsert", SqlMonthDataForFixedAssetCptInsert = "SqlMonthDataForFixedAssetCptInsert", SqlMonthDataForFixedAssetCptParamAmortizationGroup = "SqlMonthDataForFixedAssetCptParamAmortizationGroup", SqlMonthDataForFixedAssetCptParamAmortizationGroupID = "SqlMonthDataForFixedAssetCptParamAmortizationGroupID", SqlMonthDataForFixedAssetCptParamAmount = "SqlMonthDataForFixedAssetCptParamAmount", SqlMonthDataForFixedAssetCptParamDate = "SqlMonthDataForFixedAssetCptParamDate", SqlMonthDataForFixedAssetCptParamIDList = "SqlMonthDataForFixedAssetCptParamIDList", SqlMonthDataForFixedAssetCptParamProfileID = "SqlMonthDataForFixedAssetCptParamProfileID", State = "State", TaxAmortizationrateFromInvOrd = "TaxAmortizationrateFromInvOrd", TaxAmortizationrateFromInvOrdID = "TaxAmortizationrateFromInvOrdID", Taxamortizationrate = "Taxamortizationrate", Taxamortizationrate2013 = "Taxamortizationrate2013", TaxamortizationrateFromDate = "TaxamortizationrateFromDate", Units = "Units";
    }
}

namespace ima.Financial.Bank.BankImport
{
    // lngGeneral (dlgBankImportManualMatching.Designer.cs, dlgBankImportManualMatching.cs)
    public static class lngGeneral
    {
        public static class Queries
        {
            public const string BankAccountIsUsed = "BankAccountIsUsed", BankImport27 = "BankImport27", BankImport28 = "BankImport28", BankImport282 = "BankImport282", BankImport283 = "BankImport283", BankImport29 = "BankImport29", BankImport30 = "BankImport30", BankImport31 = "BankImport31", BankImport32 = "BankImport32", BankImport33 = "BankImport33", BankImport34 = "BankImport34", BankImport35 = "BankImport35", BankImportPrefix = "BankImportPrefix";
        }
        public static class SQLnames
        {
            public const string ImabaCustParCustBankAccountPrefix = "ImabaCustParCustBankAccountPrefix", ImabaCustParCustFirma = "ImabaCustParCustFirma", tabledataColBankMatchedAmountCredit = "tabledataColBankMatchedAmountCredit", tabledataColBankMatchedAmountDebit = "tabledataColBankMatchedAmountDebit", tabledataColPHid = "tabledataColPHid", tabledataColSHdate = "tabledataColSHdate", tabledataColSHid = "tabledataColSHid", tabledataFillColAPaAccountNo = "tabledataFillColAPaAccountNo", tabledataFillColAPaName = "tabledataFillColAPaName", tabledataFillColAmount = "tabledataFillColAmount", tabledataFillColAmountCredit = "tabledataFillColAmountCredit", tabledataFillColAmountDebit = "tabledataFillColAmountDebit", tabledataFillColAmountRemainder = "tabledataFillColAmountRemainder", tabledataFillColCompany = "tabledataFillColCompany", tabledataFillColCompanyName = "tabledataFillColCompanyName", tabledataFillColCostsCentre = "tabledataFillColCostsCentre", tabledataFillColDepartment = "tabledataFillColDepartment";
        }
    }
}

namespace ima.Home.LoginHistory
{
    // FieldNames (dlgLoginHistory.cs)
    public static class FieldNames
    {
        public const string Company = "Company", CompanyID = "CompanyID", CompanyName = "CompanyName", Computer = "Computer", ComputerID = "ComputerID", ComputerName = "ComputerName", LogIntIn = "LogIntIn", LogIntOut = "LogIntOut", LoginHistory = "LoginHistory", LoginHistoryDateModified = "LoginHistoryDateModified", LoginHistoryID = "LoginHistoryID", LoginHistoryOperation = "LoginHistoryOperation", WindowsUser = "WindowsUser", WindowsUserID = "WindowsUserID", WindowsUserName = "WindowsUserName", WindowsUserRightUserID = "WindowsUserRightUserID", WindowsUserRights = "WindowsUserRights";
    }
}

namespace ima.Home.LoginHistory
{
    // DesignXmlFile (dlgLoginHistory.cs)
    public static class DesignXmlFile
    {
        public const string User_All = "User_All";
    }
}

namespace ima.Home.LoginHistory
{
    // FT (dlgLoginHistory.cs)
    public static class FT
    {
        public const string f_DateMustBeEntered = "f_DateMustBeEntered", f_UsernameMustBeEntered = "f_UsernameMustBeEntered";
    }
}

namespace ima.Home.LoginHistory
{
    // ST (dlgLoginHistory.cs)
    public static class ST
    {
        public const string std_iLegalOperation = "std_iLegalOperation";
    }
}

namespace ima.HotelEvents
{
    // ConstHotelEventOffer (dlgRepHotelEventOffer.cs)
    public static class ConstHotelEventOffer
    {
        public const string accommodationTypeName = "accommodationTypeName", address = "address", deparraddress = "deparraddress", fileoffer = "fileoffer", hotelLabel = "hotelLabel", id = "id", otherCurrencyLabel = "otherCurrencyLabel", paymentCurrencyLabel = "paymentCurrencyLabel", printnumber = "printnumber", provisionValue = "provisionValue";
    }
}

namespace ima.HotelEvents
{
    // ConstHotelEventOfferRooming (dlgRepHotelEventOffer.cs)
    public static class ConstHotelEventOfferRooming
    {
        public const string count = "count", priceinall = "priceinall", priceperperson = "priceperperson", roomdescription = "roomdescription", roomname = "roomname";
    }
}

namespace ima.HotelEvents
{
    // ConstHotelEventOfferPrint (dlgRepHotelEventOffer.cs)
    public static class ConstHotelEventOfferPrint
    {
        public const string file = "file", id = "id", idfile = "idfile", idhoteleventoffer = "idhoteleventoffer", insertUserID = "insertUserID", printnumber = "printnumber";
    }
}

namespace ima.HotelEvents
{
    // ConstReportsOffers (dlgRepHotelEventOffer.cs)
    public static class ConstReportsOffers
    {
        public const string namePerPerson = "namePerPerson", namePriceInALL = "namePriceInALL", nameRoomWithLabel = "nameRoomWithLabel";
    }
}

namespace ima.HotelEvents
{
    // ConstCityCategory (dlgRepHotelEventOffer.cs)
    public static class ConstCityCategory
    {
        public const string dateinsert = "dateinsert", name = "name";
    }
}

namespace ima.HotelEvents
{
    // FormsSQL (dlgRepHotelEventOffer.cs)
    public static class FormsSQL
    {
        public static class HOTELEVENTOFFER
        {
            public const string commandSelect = "commandSelect";
        }
        public static class HOTELEVENTOFFERPRINT
        {
            public const string TableName = "TableName", commandInsert = "commandInsert", commandSelect = "commandSelect", commandSelectAll = "commandSelectAll";
        }
    }
}

namespace ima.HotelEvents
{
    // TranslationIma (dlgRepHotelEventOffer.cs)
    public static class TranslationIma
    {
        public const string SavingFileInDB = "SavingFileInDB";
    }
}

namespace ima.HR
{
    // MsgQuestions (dlgPayrollAdmitData.cs)
    public static class MsgQuestions
    {
        public const string msgUpdateMistake = "msgUpdateMistake";
    }
}

namespace ima.Support
{
    // TAG (frmSupportInternal.cs)
    public static class TAG
    {
        public static class External
        {
            public const string COMMAND_GET_WODS_IMA = "COMMAND_GET_WODS_IMA", COMMAND_GET_WODS_IMA_ALL = "COMMAND_GET_WODS_IMA_ALL";
        }
        public static class Grid
        {
            public const string GRID_COLUMN_EXECUTABLE = "GRID_COLUMN_EXECUTABLE", GRID_COLUMN_LAST_OUTPUT = "GRID_COLUMN_LAST_OUTPUT", GRID_COLUMN_LAST_RUN = "GRID_COLUMN_LAST_RUN", GRID_COLUMN_NAME = "GRID_COLUMN_NAME", GRID_COLUMN_OUTPUT = "GRID_COLUMN_OUTPUT", GRID_COLUMN_PARAMETERS = "GRID_COLUMN_PARAMETERS", GRID_COLUMN_QUEUE = "GRID_COLUMN_QUEUE", GRID_COLUMN_REMARK = "GRID_COLUMN_REMARK", GRID_DETAILS_WODS = "GRID_DETAILS_WODS", GRID_EXTERN_SERVICE_ORDER = "GRID_EXTERN_SERVICE_ORDER", GRID_INDEX = "GRID_INDEX", GRID_INI_FILE_WODS = "GRID_INI_FILE_WODS", GRID_INTERN_SERVICE_ORDER = "GRID_INTERN_SERVICE_ORDER", GRID_PRIORITY = "GRID_PRIORITY", GRID_WODS = "GRID_WODS", GRID_WORKING_DIRECTORY = "GRID_WORKING_DIRECTORY";
        }
        public static class Misc
        {
            public const string SQL_COMMAND_SEPARATOR = "SQL_COMMAND_SEPARATOR";
        }
    }
}

namespace ima.Home.LoginHistory
{
    // Lng (dlgLoginHistory.cs): texts looked up by key; gives the key itself.
    public static class Lng
    {
        public static string GetFrequentText(string key) { return key; }
        public static string GetSystemText(string key) { return key; }
    }
}

namespace ima
{
    public static partial class Constants
    {
        public const string guiAF_ChartOfAccounts = "guiAF_ChartOfAccounts";
    }
}

namespace ima
{
    // The hidden queries of dlgRepEmplByQualif (Queries) and dlgRepTaxIndustry (TQuery): they decode
    // nothing and give their own name.
    public static class Queries
    {
        public static string QueryQualifications() { return "QueryQualifications"; }
        public static string GetQualifications() { return "GetQualifications"; }
    }

    public static class TQuery
    {
        public static string GetTaxIndustry() { return "GetTaxIndustry"; }
    }
}

namespace Repository
{
    // The hidden pay-sign query of dlgRepTaxIndustry: decodes nothing and gives its own name.
    public static class TRepositoryQueries
    {
        public static string GetPaySign(int id) { return "GetPaySign"; }
    }
}
namespace ima.HR
{
    // Data (frmEmployeeImport.cs)
    public static class Data
    {
        public const string SZCO_Import_Select = "SZCO_Import_Select", SZCO_Select = "SZCO_Select", emplDetailInsert = "emplDetailInsert", emplHistoryInsert = "emplHistoryInsert", emplInsert = "emplInsert", emplRelInsert = "emplRelInsert", emplRelSelect = "emplRelSelect", emplSelect = "emplSelect", fillGrid = "fillGrid", fillGrid2 = "fillGrid2";
    }
}

namespace ima.HotelEvents
{
    // Language (frmHavsBanquet.Designer.cs): texts by number; gives the number itself.
    public static class Language
    {
        public static string getLang(int number) { return number.ToString(); }
    }
}

// IMA.Loc (frmRecoveryCosts.Designer.cs): texts by number; gives the number itself.
public static class IMA
{
    // The hidden texts of FRMSTOCKGIVENONCONSIGNMENT (its query, a log prefix and the key column):
    // each gives its own name.
    public static string c2896549bf0782f29425583eecc48bbefACA() { return "c2896549bf0782f29425583eecc48bbefACA"; }
    public static string c2896549bf0782f29425583eecc48bbefAB6() { return "c2896549bf0782f29425583eecc48bbefAB6"; }
    public static string c2896549bf0782f29425583eecc48bbef8BE() { return "c2896549bf0782f29425583eecc48bbef8BE"; }

    public static class Loc
    {
        public static string _L(int number) { return number.ToString(); }
    }
    // The countries (ID, Country_name) of the partner's extra data.
    public static Utils.Definitions.TDataSetStruct dsListCounty
    {
        get { return DatabaseUtils.DBUtils.GetDataSet("SELECT ID, Name AS Country_name FROM countries ORDER BY Name"); }
    }

    // ima's images under the name some designers use (IMA.Properties.Resources).
    public static class Properties
    {
        public static class Resources
        {
            internal static System.Drawing.Bitmap document_view { get { return ima.Properties.Resources.document_view; } }
            internal static System.Drawing.Bitmap document_add { get { return ima.Properties.Resources.document_add; } }
        }
    }
}

namespace ima
{
    // The hidden texts of dlgPurchaseSignerSelect (its queries and a rights name): they decode
    // nothing and give their own name.
    public static class DBCommands
    {
        public const string cInsertLinkedPersonWithSigner = "cInsertLinkedPersonWithSigner", cInsertLinkedPersonWithSignerAndNote = "cInsertLinkedPersonWithSignerAndNote",
            cLastInsertID = "cLastInsertID";
    }

    public static class DBConstants
    {
        public const string cPHOTOGRAPHERwork = "cPHOTOGRAPHERwork";
    }
}

namespace Utils
{
    // The hidden messages of dlgPurchaseSignerSelect (Msg.GetText turns a key into a text): decodes
    // nothing and gives the key itself.
    public static class Msg
    {
        public const string Msg_NoPersonSel = "Msg_NoPersonSel", Msg_PurchaseSign = "Msg_PurchaseSign";
        public static string GetText(string key) { return key; }
    }
}

namespace ima
{
    // The hidden queries, captions and field names of dlgPartnerGroupLink (Res.S turns a key into a
    // text, Res.DN and Res.AT a number): they decode nothing and give the key or the number itself.
    public static class Res
    {
        public static string S(string key) { return key; }
        public static string DN(int number) { return number.ToString(); }
        public static string AT(int number) { return number.ToString(); }
            // dlgMaintenanceContract's hidden terms (a number turns into a text), and the code it shows
        // for a state (as the stock functions build a code from a text and a number).
        public static class Strings
        {
            public static string GetTerm(int number) { return number.ToString(); }
        }

        public static class Lists
        {
            public static string GetListText(string text, int number)
            {
                return global::A.c19f9a670253689c1322c163ccc890892.c3441bb8baf9330746d446fe5e410344f(text, number);
            }
        }
}
}

namespace ima
{
    // Consts (HR/frmActivityScope.cs, HR/dlgActivityScope.cs): the activity scopes' query, table,
    // column and message names, read from a class the sources lack: they give their own name.
    public static partial class Consts
    {
        public const string cspFetchActivityScopes = "cspFetchActivityScopes", cID = "cID", cScope = "cScope",
            cTableActivityScope = "cTableActivityScope", cErrorRefreshData = "cErrorRefreshData", cErrorInDialog = "cErrorInDialog",
            cErrorInActivityScopeDialog = "cErrorInActivityScopeDialog", cspDeleteData = "cspDeleteData",
            cDeleteActivityScopeParam = "cDeleteActivityScopeParam";
    }
}

namespace ima
{
    // The hidden strings of dlgRepResultsByWorkNumber (Strings.gstr turns a number into a text):
    // decodes nothing and gives the number itself.
    public static partial class Strings
    {
        public static string gstr(int number) { return number.ToString(); }
    }
}

// The hidden texts of frmRoadPlanSimpleStrain (Texts.Strings.Get turns a number into a text):
// decodes nothing and gives the number itself.
public static class Texts
{
    public static class Strings
    {
        public static string Get(int number) { return number.ToString(); }
    }
}

namespace ima
{
    // The hidden queries, column, parameter, rights and message names of dlgCrmTask (SQL, property,
    // MessageText), read from classes the sources lack: they give their own name.
    public static class SQL
    {
        public const string CN_TASK_TRANSITION_LIST = "CN_TASK_TRANSITION_LIST", COLUMN_TTL_TASKPLANNED = "COLUMN_TTL_TASKPLANNED", FIELD_TTL_IDTASKSTATUS = "FIELD_TTL_IDTASKSTATUS",
            FIELD_T_CREATEDBY = "FIELD_T_CREATEDBY", FIELD_T_DAILYMARK = "FIELD_T_DAILYMARK", FIELD_T_DTEND = "FIELD_T_DTEND", FIELD_T_DTSTART = "FIELD_T_DTSTART",
            FIELD_T_IDIMPORTANCE = "FIELD_T_IDIMPORTANCE", FIELD_T_IDTASKSTATUS = "FIELD_T_IDTASKSTATUS", FIELD_T_NOTES = "FIELD_T_NOTES", FIELD_T_PROGRESS = "FIELD_T_PROGRESS",
            FIELD_T_SUMMARY = "FIELD_T_SUMMARY", GET_OBJECT_TASK = "GET_OBJECT_TASK", GET_OBJECT_TASK_TRANSITION_LIST = "GET_OBJECT_TASK_TRANSITION_LIST",
            INSERT_OBJECT_TASK = "INSERT_OBJECT_TASK", PARAM_TC_FIELDNAME = "PARAM_TC_FIELDNAME", PARAM_TC_OLDVALUE = "PARAM_TC_OLDVALUE", PARAM_TC_OLDVALUESTR = "PARAM_TC_OLDVALUESTR",
            PARAM_TC_OLDVALUETEXT = "PARAM_TC_OLDVALUETEXT", PARAM_T_CHANGEDBY = "PARAM_T_CHANGEDBY", PARAM_T_CREATEDBY = "PARAM_T_CREATEDBY", PARAM_T_DAILYMARK = "PARAM_T_DAILYMARK",
            PARAM_T_DTEND = "PARAM_T_DTEND", PARAM_T_DTSTART = "PARAM_T_DTSTART", PARAM_T_IDIMPORTANCE = "PARAM_T_IDIMPORTANCE", PARAM_T_NOTES = "PARAM_T_NOTES",
            PARAM_T_PROGRESS = "PARAM_T_PROGRESS", PARAM_T_PROJECTID = "PARAM_T_PROJECTID", PARAM_T_SUMMARY = "PARAM_T_SUMMARY", PARAM_T_TASKSTATUSID = "PARAM_T_TASKSTATUSID",
            UPDATE_OBJECT_TASK = "UPDATE_OBJECT_TASK";
    }

    public static class property
    {
        public const string modCRMTask = "modCRMTask";
    }

    public static class MessageText
    {
        public const string ERR_EDITDIALOG = "ERR_EDITDIALOG";
            public const string ERR_INDICATE_BANK = "Select the bank.";
}
}

namespace Repository
{
    // The hidden table name of dlgCrmTask's task repository: gives its own name.
    public static class RepositoryHelper
    {
        public static class TaskRepository
        {
            public const string TableName = "TaskRepository.TableName";
        }
    }
}

// The hidden column and parameter names of dlgDescTempl (UtilWordMessages.Get turns a number into a
// text): decodes nothing and gives the number itself.
public static class UtilWordMessages
{
    public static string Get(int number) { return number.ToString(); }
}

namespace Utils.My.Resources
{
    // The images and row colours of frmCrmMessages, read from a resource class the sources lack:
    // the toolbar images are ima's own, the sent/received marks blank images, the colours empty
    // (no special colour).
    internal static class Resources
    {
        internal static readonly System.Drawing.Bitmap SendMessageMini = new System.Drawing.Bitmap(12, 12), ReceiveMessageMini = new System.Drawing.Bitmap(12, 12);
        internal static readonly System.Drawing.Color grsSpecialBackcolor_Area1 = System.Drawing.Color.Empty, grsSpecialBackcolor_Area2 = System.Drawing.Color.Empty;
        internal static System.Drawing.Bitmap document_add { get { return ima.Properties.Resources.document_add; } }
        internal static System.Drawing.Bitmap document_delete { get { return ima.Properties.Resources.document_delete; } }
        internal static System.Drawing.Bitmap Edit_new { get { return ima.Properties.Resources.Edit_new; } }
        internal static System.Drawing.Bitmap Refresh { get { return ima.Properties.Resources.Refresh; } }
    }
}

namespace GlobalVariablesDLL
{
    // The caption text of frmCrmMessages' tool strips, from a class the sources lack: gives its own
    // name.
    public static class dLanguageBase
    {
        public const string LangEnv = "LangEnv";
    }
}

// frmMain's hidden strings, read as LofennoRiables.Constants[number].sc: decode nothing and give the
// number as text. ResetUserRights drops the rights the login loaded (GV.gv.dtUserRights), before a
// change of user or company loads them anew.
public static class LofennoRiables
{
    public class Constant { public string sc; }
    public class ConstantTable { public Constant this[int number] { get { return new Constant { sc = number.ToString() }; } } }
    public static readonly ConstantTable Constants = new ConstantTable();
    public static void ResetUserRights() { GV.gv.dtUserRights = new System.Data.DataTable(); }
}

namespace ima
{
    // The hidden queries, column and table names of dlgContractOwnContact (Env.ValueSQL turns a key
    // into a query; ImaSetup.Variables and .Schema name the keys, columns and table): they decode
    // nothing and give their own name.
    public static class Env
    {
        public static string ValueSQL(string key) { return key; }
    }

    public static class ImaSetup
    {
        public static class Variables
        {
            public const string CONTRACTID = "CONTRACTID", CONTRACTOWNCONTACT = "CONTRACTOWNCONTACT", EMPLOYEEID = "EMPLOYEEID", FROM_TIME = "FROM_TIME", TO_TIME = "TO_TIME";
        }

        public static class Schema
        {
            public const string CONTRACTOWNCONTACT = "Schema.CONTRACTOWNCONTACT";
        }
    }
}

namespace ima
{
    // The SQL texts, column names and log texts of frmHolidaySummary, read from a resource class
    // the sources lack: each gives its own name (its queries fail), name the column "name" in
    // every language.
    public static class Resource
    {
        public const string strholidaysummary = "strholidaysummary", pracconddluhodob = "pracconddluhodob", pracconddoposhodob = "pracconddoposhodob",
            sproblemwtableinsummary = "sproblemwtableinsummary", strSelectFrombranch_list = "strSelectFrombranch_list",
            sproblemwtablelabourtyp = "sproblemwtablelabourtyp", strholidayedit = "strholidayedit", strholidayinfo = "strholidayinfo";
        public static readonly string[] name = { "name", "name", "name" };
            // dlgPartnerSimple's and dlgTour's texts: the partners counted against a demo licence's
        // limit, the partner by its key (appended), and the messages.
        public const string Demo_maxpartners = "SELECT COUNT(*) FROM partners WHERE prt_Deleted = 0";
        public const string GetPartner = "SELECT * FROM partners WHERE prt_PartnerID = ";
        public const string Demo_MaxReached = "The demo licence's number of partners is reached.";
        public const string RightsMessage = "You have no right to do this.";
        public const string ErrorLoadingList = "The list could not be loaded.";
}

    public partial class frmHolidaySummary
    {
        // frmHolidaySummary's own constant, from a class the sources lack: gives its own name.
        private static class C
        {
            public const string DefaultItemID = "DefaultItemID";
        }
    }
}

namespace ima
{
    // The contact-person table and key column of dlgContactPerson, read from Constants (no file
    // holds them): each gives its own name.
    public static partial class Constants
    {
        public static class Tables { public const string Contacts_ContactPerson = "Contacts_ContactPerson"; }
        public static class ContactPersonColumns { public const string ContactPersonID = "ContactPersonID"; }
    }
}

namespace ima
{
    // The hidden queries, table, column and message names of dlgContractDomainFtp (Sys), read from
    // a class the sources lack: they give their own name.
    public static class Sys
    {
        public const string cmbSequenceDom = "cmbSequenceDom", cmbSqlINSSequenceDom = "cmbSqlINSSequenceDom",
            cmbSqlUPDATESequenceDom = "cmbSqlUPDATESequenceDom", filterCBO = "filterCBO", filterUMCbo = "filterUMCbo", fnContractID = "fnContractID",
            fnHost = "fnHost", fnName = "fnName", fnOnlineStorageDomain = "fnOnlineStorageDomain", fnOnlineStorageID = "fnOnlineStorageID",
            fnRatio = "fnRatio", fnSortID = "fnSortID", fnUnitOfMeas = "fnUnitOfMeas", fnUnitOfMeasID = "fnUnitOfMeasID", fnsPsw = "fnsPsw",
            grpUMStorage = "grpUMStorage", guiDlsInsertError = "guiDlsInsertError", msgErrBarcode = "msgErrBarcode", ownerCBO = "ownerCBO",
            setFilterCBO = "setFilterCBO", tbOnlineStorage = "tbOnlineStorage", tbOnlineStorageDomain = "tbOnlineStorageDomain",
            whereContractID = "whereContractID";
    }
}

namespace ima
{
    // Two more names of the same hidden-string table (dlgSalesInvoiceSimple reads numbers such as
    // 43006 and 2199157 through both, as other files do through the names above): they decode
    // nothing and give the number itself.
    public static class DBConn
    {
        public static string GetConnection(int number) { return number.ToString(); }
    }

    public static partial class AppGlobals
    {
        public static class Strings
        {
            public static string Get(int number) { return number.ToString(); }
        }
    }
}

// dlgPartner.2 reads its texts, SQL and column names through this one: it decodes nothing and
// gives the number itself.
public static class PrefLangLib
{
    public static class PrefixedMultiLangInstance
    {
        public static string GetLangText(int number) { return number.ToString(); }
    }
}

namespace ima
{
    // dlgPartner.2's settings read by hidden keys: decodes nothing, gives no value (null).
    public static class ATResponse
    {
        public static object Pair(string key) { return null; }
    }

    // dlgPartner.2's cached lists: their tables and columns are named only through hidden strings
    // and no file holds their SQL, so each is an empty data set.
    public static class TCache
    {
        public static Utils.Definitions.TDataSetStruct dsLeftMenu = Empty(), dsCRM_Source = Empty(),
            dsCurrencies = Empty(), dsCountries = Empty(), dsLocations = Empty(), dsPaymentType = Empty();

        internal static Utils.Definitions.TDataSetStruct Empty()
        {
            var ds = new System.Data.DataSet();
            ds.Tables.Add();
            return new Utils.Definitions.TDataSetStruct { dataSet = ds };
        }
    }
}

namespace ima
{
    public static partial class AppGlobals
    {
        // dlgSalesInvoiceSimple's cached lists, read by hidden column names: no file holds their SQL
        // or tells their tables, so each is an empty data set, and the two default codes are none (-1).
        public static class Cache
        {
            public static Utils.Definitions.TDataSetStruct PayTerms = TCache.Empty(), PaymentCodes = TCache.Empty(),
                Currencies = TCache.Empty(), DeliveryTypes = TCache.Empty(), SpendPlaces = TCache.Empty(),
                WorkNumbers = TCache.Empty(), BankAccounts = TCache.Empty();
            public static int DefaultPaymentCode = -1, SimpleInvoicePaymentCode = -1;
        }
    }
}

namespace ima
{
    // dlgStockOrder's hidden texts (Deck, which it reads through its using static of Functions, turns
    // a number into a text): decodes nothing and gives the number itself.
    public partial class Functions
    {
        public static string Deck(int number) { return number.ToString(); }
    }
}

namespace ima
{
    // dlgStockQuotationAsk's hidden texts (FormTextOne turns a number into a text): decode nothing
    // and give the number itself.
    public static class FormLanguage
    {
        public static readonly Texts FormTextOne = new Texts();

        public class Texts
        {
            public string this[int number] { get { return number.ToString(); } }
        }
    }
}

namespace A
{
    // frmStockInventory's hidden strings (A.D.d…_Temp_AsString() turns a key into a text): decode
    // nothing and give the key itself.
    public static class D
    {
        public static string d9861cba7dab43e8_Temp_AsString() { return "d9861cba7dab43e8"; }
        public static string d9861cba7dab43ef_Temp_AsString() { return "d9861cba7dab43ef"; }
        public static string d9861cba7dab4435_Temp_AsString() { return "d9861cba7dab4435"; }
        public static string d9861cba7dab4456_Temp_AsString() { return "d9861cba7dab4456"; }
        public static string d9861cba7dab445f_Temp_AsString() { return "d9861cba7dab445f"; }
        public static string d9861cba7dab44ae_Temp_AsString() { return "d9861cba7dab44ae"; }
        public static string d9861cba7dab44f2_Temp_AsString() { return "d9861cba7dab44f2"; }
        public static string d9861cba7dab44f7_Temp_AsString() { return "d9861cba7dab44f7"; }
        public static string d9861cba7dab452a_Temp_AsString() { return "d9861cba7dab452a"; }
        public static string d9861cba7dab4598_Temp_AsString() { return "d9861cba7dab4598"; }
        public static string d9861cba7dab4599_Temp_AsString() { return "d9861cba7dab4599"; }
        public static string d9861cba7dab4720_Temp_AsString() { return "d9861cba7dab4720"; }
        public static string d9861cba7dab4962_Temp_AsString() { return "d9861cba7dab4962"; }
        public static string d9861cba7dab49b9_Temp_AsString() { return "d9861cba7dab49b9"; }
        public static string d9861cba7dab4ab4_Temp_AsString() { return "d9861cba7dab4ab4"; }
        public static string d9861cba7dab4b57_Temp_AsString() { return "d9861cba7dab4b57"; }
        public static string d9861cba7dab4b7c_Temp_AsString() { return "d9861cba7dab4b7c"; }
        public static string d9861cba7dab4b92_Temp_AsString() { return "d9861cba7dab4b92"; }
        public static string d9861cba7dab4cee_Temp_AsString() { return "d9861cba7dab4cee"; }
        public static string d9861cba7dab4f3f_Temp_AsString() { return "d9861cba7dab4f3f"; }
        public static string d9861cba7dab4f42_Temp_AsString() { return "d9861cba7dab4f42"; }
        public static string d9861cba7dab4f45_Temp_AsString() { return "d9861cba7dab4f45"; }
        public static string d9861cba7dab4f68_Temp_AsString() { return "d9861cba7dab4f68"; }
        public static string d9861cba7dab4fa0_Temp_AsString() { return "d9861cba7dab4fa0"; }
        public static string d9861cba7dab50d1_Temp_AsString() { return "d9861cba7dab50d1"; }
        public static string d9861cba7dab50fc_Temp_AsString() { return "d9861cba7dab50fc"; }
        public static string d9861cba7dab5228_Temp_AsString() { return "d9861cba7dab5228"; }
        public static string d9861cba7dab52cf_Temp_AsString() { return "d9861cba7dab52cf"; }
        public static string d9861cba7dab52d0_Temp_AsString() { return "d9861cba7dab52d0"; }
        public static string d9861cba7dab52d3_Temp_AsString() { return "d9861cba7dab52d3"; }
        public static string d9861cba7dab52d5_Temp_AsString() { return "d9861cba7dab52d5"; }
        public static string d9861cba7dab52f8_Temp_AsString() { return "d9861cba7dab52f8"; }
        public static string d9861cba7dab5402_Temp_AsString() { return "d9861cba7dab5402"; }
        public static string d9861cba7dab541b_Temp_AsString() { return "d9861cba7dab541b"; }
        public static string d9861cba7dab544b_Temp_AsString() { return "d9861cba7dab544b"; }
        public static string d9861cba7dab54a7_Temp_AsString() { return "d9861cba7dab54a7"; }
        public static string d9861cba7dab54b1_Temp_AsString() { return "d9861cba7dab54b1"; }
        public static string d9861cba7dab54b9_Temp_AsString() { return "d9861cba7dab54b9"; }
        public static string d9861cba7dab54cb_Temp_AsString() { return "d9861cba7dab54cb"; }
        public static string d9861cba7dab54e0_Temp_AsString() { return "d9861cba7dab54e0"; }
        public static string d9861cba7dab54ec_Temp_AsString() { return "d9861cba7dab54ec"; }
        public static string d9861cba7dab5519_Temp_AsString() { return "d9861cba7dab5519"; }
        public static string d9861cba7dab5532_Temp_AsString() { return "d9861cba7dab5532"; }
        public static string d9861cba7dab5536_Temp_AsString() { return "d9861cba7dab5536"; }
        public static string d9861cba7dab553c_Temp_AsString() { return "d9861cba7dab553c"; }
        public static string d9861cba7dab55d5_Temp_AsString() { return "d9861cba7dab55d5"; }
        public static string d9861cba7dab562c_Temp_AsString() { return "d9861cba7dab562c"; }
        public static string d9861cba7dab5638_Temp_AsString() { return "d9861cba7dab5638"; }
        public static string d9861cba7dab5673_Temp_AsString() { return "d9861cba7dab5673"; }
        public static string d9861cba7dab5681_Temp_AsString() { return "d9861cba7dab5681"; }
        public static string d9861cba7dab56a5_Temp_AsString() { return "d9861cba7dab56a5"; }
    }
}

namespace ABLanguage
{
    // The hidden texts of frmBankImportGeneral's manual matching (a number turns into a text):
    // decodes nothing and gives the number itself.
    public static class c7ee50b2e347bc031dc8fa224783a3098
    {
        public static string ce420cde8c95f58202e4e593abf2d1938(int number) { return number.ToString(); }
    }
}

namespace A
{
    // The hidden texts of frmBankImportBankCard (an encoded text turns into a text): decodes
    // nothing and gives the encoded text itself.
    public static class CString
    {
        public static string c7ee50b2e347bc031dc8fa224783a3098(string encoded) { return encoded; }
    }
}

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

// frmPayrollAdmit's hidden texts (its ADMIT.TXT export): decode nothing and give the number back.
public static class ProtectedStrings
{
    public static string Get(int number) { return number.ToString(); }
}

// frmPayrollAdmit's hidden texts (its personnel export): decode nothing and give the number back.
public static class StringFunctions
{
    public static string GetResourceStr(int number) { return number.ToString(); }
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
        // The hidden strings of PrintReports.CertificatesAndDeliveryInfo.cs (a key turns into a text): decodes nothing and
        // gives the key itself.
        public static string commandString(string key) { return key; }
        // The hidden SQL texts of dlgSelectWarehouses (a key turns into a query text): the same.
        public static string TextBills(string key) { return key; }

        // frmLoginHistoryPerUsers: its catalog and user combos (each query's {0}: the main database; the form passes
        // the first column of each pair as the combo's key and the second as its text) and the columns of its
        // login list (loglogins' worked minutes and hour cost, the worked time and the wage it computes).
        public const string c_DataCatalog = "DataCatalogID", c_DataCatalog_ID = "DataCatalogName", c_LogLogin_HourCost = "LogLogin_HourCost",
            c_LogLogin_WorkedTime = "LogLogin_WorkedTime", c_LogLogin_WorkedTimeInMinutes = "LogLogin_WorkedTimeInMinutes", c_SumaReward = "SumaMzda",
            c_User_NameLogin = "User_UserId", c_User_UserID = "User_NameLogin",
            c_sqlSelect_DataCatalogs = "SELECT DataCatalogID, DataCatalogName FROM {0}.datacatalog ORDER BY DataCatalogName",
            c_sqlSelect_Users = "SELECT User_UserId, User_NameLogin FROM {0}.user ORDER BY User_NameLogin";
    }
}

namespace ima
{
    // dlgSelectCashHeader's texts from Program: the key column of its receipt grid and two log prefixes.
    static partial class Program
    {
        internal static readonly string ESCReadHeaders = "PCHeaderID";
        internal static readonly string ESCErrorSearchingTheTable = "dlgSelectCashHeader: error reading the cash receipts: ";
        internal static readonly string ESCErrorSearchingTheRLines = "dlgSelectCashHeader: error reading the receipt's lines: ";
        // dlgItemPostingGroup's field captions (the group's name, its two destinations) and the query of
        // the definitions (id, des) that fill its six combos.
        internal static readonly string NombresCampos = "Grupo contable";
        internal static readonly string NombresCampos7 = "Producto";
        internal static readonly string NombresCampos8 = "Salida";
        internal static readonly string DefNChars = "SELECT id, des FROM ItemPGDefinitions ORDER BY des";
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

// dlgNoSeriesYear's texts: a yearly number series (NO_SERIES_YEARS) read by key (appended), its columns and the
// parameters of its insert and update (key appended), its duplicate check within the header (the header's key
// appended), the first number a new one gets, the message, log prefixes and the commit's name; its control names,
// captions and font; the keys of its menu images; and the name of its image stream in dlgNoSeriesYear.resx (kept
// as the resx names it). lEntry's name is also the digit-count label's caption, and the table's name the caption.
public static class D
{
    public static readonly string C203CC34 = "SELECT * FROM NO_SERIES_YEARS WHERE NSY_NoSeriesYearID = ";
    public static readonly string C203CD6C = "dlgNoSeriesYear.Setup: ";
    public static readonly string C203CD7 = "NSY_Year";
    public static readonly string C203CE01 = "NSY_FirstNo";
    public static readonly string C203CE2C = "NSY_Prefix";
    public static readonly string C203CE5D = "NSY_NrOfDigits";
    public static readonly string C203CE8C = "NSY_ShowYearAsTwoDigits";
    public static readonly string C203CEC1 = "Angiv året.";
    public static readonly string C203CEF1 = " AND NSY_HeaderID = ";
    public static readonly string C203CF16 = "INSERT INTO NO_SERIES_YEARS (NSY_HeaderID, NSY_Year, NSY_FirstNo, NSY_NrOfDigits, NSY_Prefix, NSY_ShowYearAsTwoDigits) VALUES (@NSY_HeaderID, @NSY_Year, @NSY_FirstNo, @NSY_NrOfDigits, @NSY_Prefix, @NSY_ShowYearAsTwoDigits)";
    public static readonly string C203D11C = "@NSY_HeaderID";
    public static readonly string C203D138 = "@NSY_Year";
    public static readonly string C203D164 = "UPDATE NO_SERIES_YEARS SET NSY_Year = @NSY_Year, NSY_FirstNo = @NSY_FirstNo, NSY_NrOfDigits = @NSY_NrOfDigits, NSY_Prefix = @NSY_Prefix, NSY_ShowYearAsTwoDigits = @NSY_ShowYearAsTwoDigits WHERE NSY_NoSeriesYearID = ";
    public static readonly string C203D2EC = "@NSY_FirstNo";
    public static readonly string C203D2FA = "@NSY_NrOfDigits";
    public static readonly string C203D30F = "@NSY_Prefix";
    public static readonly string C203D31C = "@NSY_ShowYearAsTwoDigits";
    public static readonly string C203D343 = "dlgNoSeriesYear.btnOK_Click";
    public static readonly string C203D3F8 = "dlgNoSeriesYear.btnOK_Click: ";
    public static readonly string C203D460 = "C203D460";
    public static readonly string C203D4F7 = "New";
    public static readonly string C203D533 = "Edit";
    public static readonly string C203D572 = "Delete";
    public static readonly string C203D5B4 = "Refresh";
    public static readonly string C203D5F7 = "Print";
    public static readonly string C203D63A = "lYear";
    public static readonly string C203D648 = "År:";
    public static readonly string C203E508 = "Første nr.:";
    public static readonly string C203E5A6 = "tbEntryNo";
    public static readonly string C203E652 = "nudYearNo";
    public static readonly string C203E68B = "lPrefix";
    public static readonly string C203E699 = "Præfiks:";
    public static readonly string C203E6BB = "Microsoft Sans Serif";
    public static readonly string C203E6FF = "tbNrOfDigits";
    public static readonly string C203E7CA = "chbNSH_ShowYearAsTwoDigits";
    public static readonly string C203E7F0 = "Vis år med to cifre";
    public static readonly string C203E825 = "lNrOfDigits";
    public static readonly string C203E838 = "lEntry";
    public static readonly string C203E8FD = "dlgNoSeriesYear";
    public static readonly string C20530A7 = "tbPrefix";
    public static readonly string C20536D5 = "NO_SERIES_YEARS";
    public static readonly string C20537B4 = "NSY_NoSeriesYearID";
    public static readonly string C20537BC = "1";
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
    // dlgQuotationDeadLine's messages, and a quotation's deadlines: the table, its key and its quotation
    // column (the dialog also names the parameter of the insert by it).
    public static class GlobalValues
    {
        public const string InvalidDataStr = "Podatki niso pravilno vneseni.", RightsProblemStr = "Nimate pravic za to dejanje.",
            dbSifrant_quotationID = "quotation_id", dbtable_dbPK_quotation_deadline = "id",
            dbtable_dbTable_quotation_deadline = "quotation_deadline";
    }

    // dlgRepAmountsToPayoff's texts (a query and two messages) read by id from a language table
    // the sources lack: they decode nothing and give the id's own name.
    public static class mgLanguage
    {
        public const string idDesktopListDataset = "idDesktopListDataset", idNoCompanySelected = "idNoCompanySelected",
            idErrorInDataSetReceived = "idErrorInDataSetReceived";

        public static string GetString(string id) { return id; }
    }

    // dlgHotelEventTemplateTextEdit: the right of the hotel documents, the merge-tag grid (the tag, the name
    // it shows for it, the key column) and its query, and the event's four template texts (hotel_event's
    // columns, also the parameter names of the update of an event by its key).
    public static partial class Constants
    {
        public const string GR_NAME = "name", GR_MERGE_TAG = "merge_tag", ADMIN_HOTEL_DOCUMENTS_TOKEN = "ADMIN_HOTEL_DOCUMENTS",
            TEMPLATE_TEXT_TITLE_ES = "hotev_title_es", TEMPLATE_TEXT_DETAIL_ES = "hotev_detail_es",
            TEMPLATE_TEXT_TITLE_UK = "hotev_title_uk", TEMPLATE_TEXT_DETAIL_UK = "hotev_detail_uk",
            QUERY_SELECT_MERGE_LANG = "SELECT id, merge_tag, merge_tag AS name FROM hotel_event_merge_tags ORDER BY merge_tag",
            TEMPLATE_SQL_QUERY = "id",
            EVENTS_UPDATE_TEMPLATE = "UPDATE hotel_event SET hotev_title_es = @hotev_title_es, hotev_detail_es = @hotev_detail_es, hotev_title_uk = @hotev_title_uk, hotev_detail_uk = @hotev_detail_uk WHERE id = {0}";
    }

    public static class MergeTags
    {
        public static class HotelEvents
        {
            // The merge-tag grid's SQL: the query ({0}) as given (the main database, {1}, is the connection's).
            public static string getGridSQLString() { return "{0}"; }
        }
    }

    // The right (page code) of dlgQuotationDeadLine.
    public static class RegisterFunctionValues
    {
        public const string atQueryQuotationDeadLine = "QuotationDeadLine";
    }

    // dlgOnlineStorage's right (page code).
    public static class TAccessRights
    {
        public const string arOnlineStorages = "OnlineStorages";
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

        // The key column of the service document's workplace, activity and partner combos (the partner's: of
        // Functions.GetPartnerListWithNumber's list).
        public const string FillAddress = "ID", FillPerson = "ID", FillPartner = "prt_PartnerID";
        // The service document's number series messages.
        public const string sNmbrMustBeEntered = "The document number must be entered.",
            sNmbrDontCorrespond = "The number does not follow the number series. The next number of the series is:",
            sNmbrChanged = "The number of the series has changed meanwhile: the document gets the next one.";

        public static class String
        {
            public static string ce420cde8c95f58202e4e593abf2d1938(int number) { return number.ToString(); }
        }

        // The messages of dlgRepEmplByLangExam (its report's data not read) and frmAccountingWithoutAnalytics (its
        // list not filled).
        public static class Tran
        {
            public const string t_Report_EmployeeDay_Load_Error = "The report's data could not be read.";
            public const string r10Error_fill_combo = "The list could not be filled.";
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

    // The tables of the project and event activity types (dlgProjectActivities) and of a hotel job item's quantity
    // divided among partners (dlgHavsJobDivide, dlgHavsJobDivideAdd), and the lookup's key and name columns.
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
        // The right (page code) of the presence days that dlgPresenceAddDate asks for: the table's name.
        public static class tPresenceDays
        {
            public const string TableID = "tPresenceDays";
        }
    }

    // The name column of the project types (T_PROJEKT) that dlgProjectType reads.
    public static class pColumns
    {
        public const string F_ZAKAZKA = "F_ZAKAZKA";
    }

    public static class Const
    {
        // dlgProjectStatus: the project statuses' table and its key and name columns.
        public const string cnProjectStatus = "projectstatus", cnID = "id", cnName = "name";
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
        // The hotel quotation templates (dlgHotelQuotTemplate, frmHotelQuotTemplate): their table after the main
        // database's name, key, name and document columns (also the parameter names; the quotation document's column
        // is also the document type that frmHotelQuotTemplate lists and passes), and the type's parameter.
        public const string fName = "fott_name", quotdocument = "fott_quotdocument", shortquotdocument = "fott_shortquotdocument",
            FoodTemplates_Table = ".food_templates", FoodTemplates_IdPrimary = "fott_id", contractdocument = "fott_type";
        // dlgContractPartnerContact: the partner's contacts (partner_contacts: ID, PartnerID, FullName, DelDate) that its
        // combo offers (key ContactID, shown "partner_contacts": the name, with the date a contact was deleted); the
        // query gets their select list ending in the partner condition ({0}); a contract's partner contacts
        // (contract_partner_contact), read by key (appended), inserted and updated with the parameters named by
        // their columns; and the log prefixes.
        public const string cBustripsDir = "ContactID", cContactFullName = "FullName", cContactID = "ContactID",
            cContactPartnerID = "PartnerID", cContacts = "partner_contacts", cContractID = "ContractID", cDelDate = "DelDate",
            cErrReadingData = "dlgContractPartnerContact, reading: ", cErrWritingData = "dlgContractPartnerContact, saving: ", cID = "ID",
            cSQLContractsContacts = "SELECT * FROM contract_partner_contact WHERE ID = ",
            cSQLInsertContractsPartnerContact = "INSERT INTO contract_partner_contact (ContractID, ContactID, ValidFrom, ValidTo) VALUES (@ContractID, @ContactID, @ValidFrom, @ValidTo)",
            cSQLPartnersContactsWithDelDate = "SELECT ID AS ContactID, CONCAT(FullName, IF(DelDate IS NULL, '', CONCAT(' (', DelDate, ')'))) AS partner_contacts " +
                "FROM (SELECT {0} AS OfPartner FROM partner_contacts) c WHERE OfPartner = 1 ORDER BY FullName",
            cSQLUpdateContractsPartnerContact = "UPDATE contract_partner_contact SET ContactID = @ContactID, ValidFrom = @ValidFrom, ValidTo = @ValidTo WHERE ID = ",
            cValidFrom = "ValidFrom", cValidTo = "ValidTo",
            csColID = "ID", csTableContractsPartnersAddresses = "contract_partner_contact";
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

// The holders (queries, table, column and parameter names, messages) that dialogs of the subfolders
// of ima read by name from classes the sources lack. Each class's comment says what it holds; the
// members of those that say no more than their users still give their own name.
namespace ima.HotelEvents
{
    // IMConst (dlgRepSubcontractorReport.cs, dlgSelectEventsForInvoiceing.cs): the key of the events not yet invoiced;
    // the partner combo's key and shown column (its query gives the partner's key alone); the billing address's key
    // and the column its formatted text goes into.
    public static class IMConst
    {
        public static class FIELDS
        {
            public const string BLA_ID = "BLA_ID", EVENT_ID = "event_id", PARTNERS_TABLE = "par_id", PARTNER_NAME = "par_id", TEMP_ADDRESS1 = "TEMP_ADDRESS1";
        }
    }
}

namespace ima.HotelEvents
{
    // SQL (dlgRepSubcontractorReport.cs, dlgSelectEventsForInvoiceing.cs): the hotel partner's events not yet invoiced
    // ({0}: the partner); the names under which the subcontractor report gets its data and its "partner" sort. The
    // report's own queries (the partner's and the event's billing data, the event's reservations) read the
    // reservation tables of its partner combo's query, which no file of this part holds: they keep their names.
    public static class SQL
    {
        public const string COMPANY_TABLE_NAME = "Company", EVENT_SUMMARY_TABLE_NAME = "EventSummary", GET_EVENT_BILLING_INFORMATION = "GET_EVENT_BILLING_INFORMATION",
            GET_EVENT_RESERVATIONS_FOR_PARTNER = "GET_EVENT_RESERVATIONS_FOR_PARTNER", GET_EVENT_RESERVATIONS_SELECTED = "GET_EVENT_RESERVATIONS_SELECTED",
            GET_NOT_INVOICED_EVENT_FOR_HOTEL = "SELECT id AS event_id, hotev_date, hotev_name FROM hotel_event WHERE hotev_partner_id = {0} AND IFNULL(hotev_invoiced, 0) = 0 ORDER BY hotev_date, id",
            GET_PARTNER_BILLING_INFORMATION = "GET_PARTNER_BILLING_INFORMATION", INVOICE_BILL_TABLE_NAME = "InvoiceBill", PARAM_PARTNER = "PARTNER", RESERVATIONS_TABLE_NAME = "Reservations";
    }
}

namespace ima.HotelEvents
{
    // Commands (dlgHotelQuotTemplate.cs): its messages.
    public static class Commands
    {
        public static class Text_
        {
            public const string pEmptyComboValue = "Please enter the name.", pNoRightsForAction = "You have no right for this action.";
        }
    }
}

namespace ima.HotelEvents
{
    // SQLString (dlgHotelQuotTemplate.cs): a template by key (appended; {0}: the main database), its insert ({0}) and
    // update ({0}, {1}: the key) with the dialog's parameters, and the placeholder codes of a document type ({0}: the
    // type, {1}: the main database) with their order and a text column for their shown label.
    public static class SQLString
    {
        public const string HotelEventTemplates_GetRow = "SELECT * FROM {0}.food_templates WHERE fott_id = ",
            HotelEventTemplates_GetSpecialList = "SELECT orderfield, cCode, CAST('' AS CHAR(255)) AS cValue FROM {1}.food_template_codes WHERE fottc_type = '{0}' ORDER BY orderfield",
            HotelEventTemplates_InsertRow = "INSERT INTO {0}.food_templates (fott_userid, fott_name, fott_quotdocument, fott_shortquotdocument, fott_type, fott_document, fott_shortdocument) " +
                "VALUES (@fott_userid, @fott_name, @fott_quotdocument, @fott_shortquotdocument, @fott_type, @fott_document, @fott_shortdocument)",
            HotelEventTemplates_UpdateRow = "UPDATE {0}.food_templates SET fott_name = @fott_name, fott_quotdocument = @fott_quotdocument, fott_shortquotdocument = @fott_shortquotdocument, " +
                "fott_type = @fott_type, fott_document = @fott_document, fott_shortdocument = @fott_shortdocument WHERE fott_id = {1}";
    }
}

namespace ima.HotelEvents
{
    // Names (dlgEmployeeSimple.cs): the hotel events' contact employees (he_employees) with their key, the highest
    // number given as code (flw_code), and the link of a new one to the contact who made it (he_master_contacts, whose columns also
    // name the parameters).
    public static class Names
    {
        public const string HEMasterContacts = "he_master_contacts", HEMasterContacts_ContactID = "ContactID", HEMasterContacts_MasterID = "MasterID", HEMasterContacts_UserID = "UserID",
            Pole_ID = "emp_id", qEmployeeMaxCodeGet = "SELECT MAX(CAST(emp_code AS UNSIGNED)) AS flw_code FROM he_employees", qEmployeeSELECT = "he_employees", tEmployee = "he_employees", vE_ID = "emp_id";
    }
}

namespace ima.MasterData.CompanySpecific.SubscriptionInvoice
{
    // DBFieldConsts (dlgAddIntervals.cs): the date of a contract's subscription line (its parameter).
    public static class DBFieldConsts
    {
        public const string FLD_CORE_SUBSCRIPTION_START_DATE = "psl_date";
    }
}

namespace ima.MasterData.CompanySpecific.SubscriptionInvoice
{
    // StringConsts (dlgAddIntervals.cs): its message, and the insert of one subscription line of the contract ({0})
    // on a date, the lines that dlgPartnerSubscriptionInvoiceData lists for it.
    public static class StringConsts
    {
        public const string INFORMATION_CAPTION = "The intervals could not be added.",
            INSERT_SUBSCRIPTION_INTERVAL = "INSERT INTO partner_subscription_invoice_line (psl_contract, psl_date) VALUES ({0}, @psl_date)";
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
    // FieldNames (dlgLoginHistory.cs): the login history's tables and columns in the main database, by their names.
    public static class FieldNames
    {
        public const string Company = "Company", CompanyID = "CompanyID", CompanyName = "CompanyName", Computer = "Computer", ComputerID = "ComputerID", ComputerName = "ComputerName", LogIntIn = "LogIntIn", LogIntOut = "LogIntOut", LoginHistory = "LoginHistory", LoginHistoryDateModified = "LoginHistoryDateModified", LoginHistoryID = "LoginHistoryID", LoginHistoryOperation = "LoginHistoryOperation", WindowsUser = "WindowsUser", WindowsUserID = "WindowsUserID", WindowsUserName = "WindowsUserName", WindowsUserRightUserID = "WindowsUserRightUserID", WindowsUserRights = "WindowsUserRights";
    }
}

namespace ima.Home.LoginHistory
{
    // DesignXmlFile (dlgLoginHistory.cs): the user combo's first item, all users.
    public static class DesignXmlFile
    {
        public const string User_All = "Összes felhasználó";
    }
}

namespace ima.Home.LoginHistory
{
    // FT (dlgLoginHistory.cs): the keys of its messages, read through Lng (hidden strings).
    public static class FT
    {
        public const string f_DateMustBeEntered = "f_DateMustBeEntered", f_UsernameMustBeEntered = "f_UsernameMustBeEntered";
    }
}

namespace ima.Home.LoginHistory
{
    // ST (dlgLoginHistory.cs): the key of its error message, read through Lng (a hidden string).
    public static class ST
    {
        public const string std_iLegalOperation = "std_iLegalOperation";
    }
}

namespace ima.HotelEvents
{
    // ConstHotelEventOffer (dlgRepHotelEventOffer.cs): the columns of a hotel event offer and of its prints, by their names.
    public static class ConstHotelEventOffer
    {
        public const string accommodationTypeName = "accommodationTypeName", address = "address", deparraddress = "deparraddress", fileoffer = "fileoffer", hotelLabel = "hotelLabel", id = "id", otherCurrencyLabel = "otherCurrencyLabel", paymentCurrencyLabel = "paymentCurrencyLabel", printnumber = "printnumber", provisionValue = "provisionValue";
    }
}

namespace ima.HotelEvents
{
    // ConstHotelEventOfferRooming (dlgRepHotelEventOffer.cs): the columns of an offer's rooms (v_hoteleventofferrooming).
    public static class ConstHotelEventOfferRooming
    {
        public const string count = "count", priceinall = "priceinall", priceperperson = "priceperperson", roomdescription = "roomdescription", roomname = "roomname";
    }
}

namespace ima.HotelEvents
{
    // ConstHotelEventOfferPrint (dlgRepHotelEventOffer.cs): the columns of an offer's prints (hoteleventofferprint), also
    // the parameter names of their insert.
    public static class ConstHotelEventOfferPrint
    {
        public const string file = "file", id = "id", idfile = "idfile", idhoteleventoffer = "idhoteleventoffer", insertUserID = "insertUserID", printnumber = "printnumber";
    }
}

namespace ima.HotelEvents
{
    // ConstReportsOffers (dlgRepHotelEventOffer.cs): the marks in an offer's room descriptions: the per-person row, the
    // price-in-all row, and the room label that the report language's text replaces.
    public static class ConstReportsOffers
    {
        public const string namePerPerson = "{perperson}", namePriceInALL = "{priceinall}", nameRoomWithLabel = "{roomLabel}";
    }
}

namespace ima.HotelEvents
{
    // ConstCityCategory (dlgRepHotelEventOffer.cs): the columns of the offer's print list (when, which print).
    public static class ConstCityCategory
    {
        public const string dateinsert = "dateinsert", name = "name";
    }
}

namespace ima.HotelEvents
{
    // FormsSQL (dlgRepHotelEventOffer.cs): an offer by key and a print by key (appended), the prints' table and the insert
    // of a print with the dialog's parameters, and an offer's prints ({0}: the main database, {1}: the offer).
    public static class FormsSQL
    {
        public static class HOTELEVENTOFFER
        {
            public const string commandSelect = "SELECT * FROM hoteleventoffer WHERE id = ";
        }
        public static class HOTELEVENTOFFERPRINT
        {
            public const string TableName = "hoteleventofferprint",
                commandInsert = "INSERT INTO hoteleventofferprint (file, insertUserID, idhoteleventoffer, printnumber) VALUES (@file, @insertUserID, @idhoteleventoffer, @printnumber)",
                commandSelect = "SELECT * FROM hoteleventofferprint WHERE id = ",
                commandSelectAll = "SELECT id, CAST(printnumber AS CHAR) AS name, dateinsert, IFNULL(idfile, -1) AS idfile FROM {0}.hoteleventofferprint WHERE idhoteleventoffer = {1} ORDER BY id";
        }
    }
}

namespace ima.HotelEvents
{
    // TranslationIma (dlgRepHotelEventOffer.cs): the caption while the print is saved.
    public static class TranslationIma
    {
        public const string SavingFileInDB = "Saving the offer in the database...";
    }
}

namespace ima.HR
{
    // MsgQuestions (dlgPayrollAdmitData.cs): its message when the texts are not saved.
    public static class MsgQuestions
    {
        public const string msgUpdateMistake = "Грешка при записване на данните!";
    }
}

namespace ima.Support
{
    // TAG (frmSupportInternal.cs): the WOD jobs (wods: their queue, remark, last run and output) and the jobs that
    // the WOD ini file names (wods_ini: name, program, working folder, parameters), their grids' key and column
    // names and header texts, the key column of the rate grids and the separator of the keys sent back.
    public static class TAG
    {
        public static class External
        {
            public const string COMMAND_GET_WODS_IMA = "SELECT id, queue, remark, last_run, last_output, output FROM wods ORDER BY queue, id",
                COMMAND_GET_WODS_IMA_ALL = "SELECT id, name, executable, working_directory, parameters, last_run, output FROM wods_ini ORDER BY name";
        }
        public static class Grid
        {
            public const string GRID_COLUMN_EXECUTABLE = "executable", GRID_COLUMN_LAST_OUTPUT = "last_output", GRID_COLUMN_LAST_RUN = "last_run", GRID_COLUMN_NAME = "name",
                GRID_COLUMN_OUTPUT = "output", GRID_COLUMN_PARAMETERS = "parameters", GRID_COLUMN_QUEUE = "queue", GRID_COLUMN_REMARK = "remark", GRID_DETAILS_WODS = "id",
                GRID_EXTERN_SERVICE_ORDER = "External service order", GRID_INDEX = "id", GRID_INI_FILE_WODS = "id", GRID_INTERN_SERVICE_ORDER = "Internal service order",
                GRID_PRIORITY = "Priority", GRID_WODS = "WOD", GRID_WORKING_DIRECTORY = "working_directory";
        }
        public static class Misc
        {
            public const string SQL_COMMAND_SEPARATOR = ",";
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
        // The right (page code) that dlgHotelQuotTemplate asks for: the chart of accounts'.
        public const string guiAF_ChartOfAccounts = "ChartOfAccounts";
    }
}

namespace ima
{
    // dlgRepEmplByQualif's queries (Queries): the qualifications (key full_name, shown qualification); the employees'
    // qualifications of the chosen ones ({3}: their keys, each followed by ", "), with the filters of the expired
    // and the current ones ({1}, {2}) and the employee's name ({5}: the name expression on p, whose name columns
    // are those the dialog names). dlgRepTaxIndustry's query (TQuery): the industry tax payments of the period ({0},
    // {1}: its first and last day), each with its key (gpasocont), which the report's amount links to.
    public static class Queries
    {
        public static string QueryQualifications() { return "SELECT ID_QUAL AS full_name, NM_QUAL AS qualification FROM qualification WHERE DELETED = 0 ORDER BY NM_QUAL"; }
        public static string GetQualifications()
        {
            return "SELECT{0} eq.employee_id, {5}, q.NM_QUAL AS qualification, eq.date_begin, eq.date_end FROM employee_qualification eq " +
                "JOIN qualification q ON q.ID_QUAL = eq.qualification_id " +
                "JOIN (SELECT id, '' AS pemplPrefix, name_1 AS pemplFirstName, name_2 AS pemplLastname1, '' AS pemplLastname2, '' AS pemplSuffix FROM employees) p ON p.id = eq.employee_id " +
                "WHERE eq.qualification_id IN ({3}-1) {1}{2}ORDER BY qualification, empl";
        }
    }

    public static class TQuery
    {
        public static string GetTaxIndustry() { return "SELECT gpasocont, pay_date, concept, amount FROM tax_industry_payments WHERE pay_date BETWEEN {0} AND {1} ORDER BY pay_date, gpasocont"; }
    }
}

namespace Repository
{
    // dlgRepTaxIndustry's detail of one industry tax payment (its key), with its pay sign.
    public static class TRepositoryQueries
    {
        public static string GetPaySign(int id) { return "SELECT gpasocont, pay_date, concept, amount, sign FROM tax_industry_payments WHERE gpasocont = " + id; }
    }
}
namespace ima.HR
{
    // Data (frmEmployeeImport.cs): the employees (zamestnanci_zamestnanci: key and code), their relatives (code, employee,
    // kind of relation as text, key), the code lists of the TDFP codes and of the kinds of relation, the inserts of an
    // employee, its details, its relatives and its first job with the parameters the form adds, and the two sheets of
    // the imported workbook (employees, relatives).
    public static class Data
    {
        public const string SZCO_Import_Select = "SELECT Id, Kod FROM zamestnanci_zamestnanci",
            SZCO_Select = "SELECT Kod AS Code, ZamId AS Id, CAST(TypRel AS CHAR) AS NestedType, Id AS SZCOId FROM zamestnanci_rodina",
            emplDetailInsert = "INSERT INTO zamestnanci_detail (ZamId, TDFPId, PrislusnostId, PLZ, ZDP, PRVZ, IA, Rezervacie, IstaPrislusnost, MenaZam) VALUES (@ZamId, @TDFPId, @PrislusnostId, @PLZ, @ZDP, @PRVZ, @IA, @Rezervacie, @IstaPrislusnost, @MenaZam)",
            emplHistoryInsert = "INSERT INTO zamestnanci_historia (ZamId, DatumZac, Funkcia) VALUES (@ZamId, @DatumZac, @Funkcia)",
            emplInsert = "INSERT INTO zamestnanci_zamestnanci (Kod, DochodokDo, Povolenie, SZCOId, Meno, RodneCislo, Priezvisko, Od, Titul, Ulica, Do, Pohlavie, PSC, Obec, Dochodok, DochodokOd, StatnaPismAm) VALUES (@Kod, @DochodokDo, @Povolenie, @SZCOId, @Meno, @RodneCislo, @Priezvisko, @Od, @Titul, @Ulica, @Do, @Pohlavie, @PSC, @Obec, @Dochodok, @DochodokOd, @StatnaPismAm)",
            emplRelInsert = "INSERT INTO zamestnanci_rodina (TypRel, ZamId, Povolenie, Kod, Meno, RodneCislo, Priezvisko, Od, Titul, DochodokDo, Poznamka) VALUES (@TypRel, @ZamId, @Povolenie, @Kod, @Meno, @RodneCislo, @Priezvisko, @Od, @Titul, @DochodokDo, @Poznamka)",
            emplRelSelect = "SELECT Id AS NDId, Kod FROM zamestnanci_typrel", emplSelect = "SELECT Id AS TDFPId, Code FROM zamestnanci_tdfp",
            fillGrid = "SELECT * FROM [Zamestnanci$]", fillGrid2 = "SELECT * FROM [Rodina$]";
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
    // FRMSTOCKGIVENONCONSIGNMENT's texts: the stock given on consignment per partner (x.SourceName) and item
    // (g.GiftSKU: its code), what is still out ({0}: the user's language, {1}: the filter, empty or " and ..."),
    // its log prefix and the grid's key column.
    public static string c2896549bf0782f29425583eecc48bbefACA()
    {
        return "SELECT c.ID, x.SourceName, g.GiftSKU, g.GiftName, c.DocDate, c.Quantity, c.Returned, c.Quantity - c.Returned AS Remaining " +
            "FROM consigneestock c JOIN (SELECT prt_PartnerID, prt_Name AS SourceName FROM partners) x ON x.prt_PartnerID = c.PartnerID " +
            "JOIN (SELECT ID, Code AS GiftSKU, Name AS GiftName FROM items) g ON g.ID = c.ItemID WHERE c.Quantity <> c.Returned {1} ORDER BY x.SourceName, g.GiftSKU";
    }
    public static string c2896549bf0782f29425583eecc48bbefAB6() { return "frmStockGivenOnConsignment.LoadData: "; }
    public static string c2896549bf0782f29425583eecc48bbef8BE() { return "ID"; }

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
    // dlgPurchaseSignerSelect: the signers of a purchase invoice (purchase_signers: the invoice, the person, who linked
    // them, and whether the person signs for himself), the table whose new key it reads, and the kind of link of the
    // persons it offers.
    public static class DBCommands
    {
        public const string cInsertLinkedPersonWithSigner = "INSERT INTO purchase_signers (PL_PhId, PL_PsId, PL_Who) VALUES (@phIDPlPhId, @phIDPlpsId, @phIDUdtuWho)",
            cInsertLinkedPersonWithSignerAndNote = "INSERT INTO purchase_signers (PL_PhId, PL_PsId, PL_Who, PL_SelfSigned) VALUES (@phIDPlPhId, @phIDPlpsId, @phIDUdtuWho, 1)",
            cLastInsertID = "purchase_signers";
    }

    public static class DBConstants
    {
        public const string cPHOTOGRAPHERwork = "1";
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
    // Consts (HR/frmActivityScope.cs, HR/dlgActivityScope.cs): the activity scopes (activity_scope: ID, Scope),
    // their list query, the messages and log prefixes, and the deleted flag and user parameter with which
    // frmActivityScope marks one deleted (DBUtils.SetRecordAsDeleted).
    public static partial class Consts
    {
        public const string cspFetchActivityScopes = "SELECT ID, Scope FROM activity_scope WHERE DELETED = 0 ORDER BY Scope", cID = "ID", cScope = "Scope",
            cTableActivityScope = "activity_scope", cErrorRefreshData = "frmActivityScope, reading the activity scopes: ",
            cErrorInDialog = "The activity scope could not be opened.",
            cErrorInActivityScopeDialog = "dlgActivityScope: ", cspDeleteData = "DELETED",
            cDeleteActivityScopeParam = "?UserID";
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
    // dlgCrmTask (SQL, property, MessageText): a CRM task (Task) read by key (appended), inserted empty for its
    // author and updated by a non-owner (status, progress; key appended); its columns, the parameters named by
    // them (and those of its change log, TaskChange); its steps (TaskTransition: key, status, the label of a
    // step without one) listed with their users ({0}: the main database, {1}: the task); the rights module and
    // the message.
    public static class SQL
    {
        public const string CN_TASK_TRANSITION_LIST = "ID", COLUMN_TTL_TASKPLANNED = "ts_planned", FIELD_TTL_IDTASKSTATUS = "IDTaskStatus",
            FIELD_T_CREATEDBY = "CreatedBy", FIELD_T_DAILYMARK = "DailyMark", FIELD_T_DTEND = "DTEnd", FIELD_T_DTSTART = "DTStart",
            FIELD_T_IDIMPORTANCE = "IDImportance", FIELD_T_IDTASKSTATUS = "IDTaskStatus", FIELD_T_NOTES = "Notes", FIELD_T_PROGRESS = "Progress",
            FIELD_T_SUMMARY = "Summary", GET_OBJECT_TASK = "SELECT * FROM Task WHERE IDTask = ",
            GET_OBJECT_TASK_TRANSITION_LIST = "SELECT t.ID, u.Username AS UserName, t.IDTaskStatus FROM TaskTransition t LEFT JOIN users u ON u.ID = t.IDUser WHERE t.IDTask = {1} ORDER BY t.ID",
            INSERT_OBJECT_TASK = "INSERT INTO Task (CreatedBy) VALUES (@CreatedBy)", PARAM_TC_FIELDNAME = "FieldName", PARAM_TC_OLDVALUE = "FieldOldValue", PARAM_TC_OLDVALUESTR = "FieldOldValueStr",
            PARAM_TC_OLDVALUETEXT = "FieldOldValueText", PARAM_T_CHANGEDBY = "ChangeBy", PARAM_T_CREATEDBY = "CreatedBy", PARAM_T_DAILYMARK = "DailyMark",
            PARAM_T_DTEND = "DTEnd", PARAM_T_DTSTART = "DTStart", PARAM_T_IDIMPORTANCE = "IDImportance", PARAM_T_NOTES = "Notes",
            PARAM_T_PROGRESS = "Progress", PARAM_T_PROJECTID = "IDProject", PARAM_T_SUMMARY = "Summary", PARAM_T_TASKSTATUSID = "IDTaskStatus",
            UPDATE_OBJECT_TASK = "UPDATE Task SET IDTaskStatus = @IDTaskStatus, Progress = @Progress WHERE IDTask = ";
    }

    public static class property
    {
        public const string modCRMTask = "CRMTask";
    }

    public static class MessageText
    {
        public const string ERR_EDITDIALOG = "Krok úkolu nelze otevřít.";
            public const string ERR_INDICATE_BANK = "Select the bank.";
}
}

namespace Repository
{
    // The table of dlgCrmTask's task steps (TaskTransition), which it locks and deletes from.
    public static class RepositoryHelper
    {
        public static class TaskRepository
        {
            public const string TableName = "TaskTransition";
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
    // The caption of frmCrmMessages' tool strips.
    public static class dLanguageBase
    {
        public const string LangEnv = "Messages";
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
    // dlgContractOwnContact's texts: Env.ValueSQL turns a key (ImaSetup.Variables.CONTRACTOWNCONTACT) into its
    // query, a hidden string: it decodes nothing and gives the key itself, so the dialog's query fails. The other
    // Variables are the columns of a contract's own contacts and the names of their parameters.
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
    // frmHolidaySummary's texts: the employees whose employment (w, its columns wr_begin and wr_end) spans the year,
    // with the hours of the chosen holiday kinds allowed for the year and taken until today and in all the year
    // ({0}: the year, {1}: the employment filter, {2}: the kinds' keys, {3}, {4}: the year's first and last day;
    // rest_past and rest_fut the form computes); the holiday kinds ({0}: the main database); one employee's
    // allowance per kind ({0}: the main database, {1}: the year, {2}: the kinds, {3}: the employee); the caption of
    // the allowance dialog (the employee, the employment's begin and end); the log prefixes; the kinds' name column
    // in every language.
    public static class Resource
    {
        public const string strholidaysummary = "SELECT e.id AS employee_id, CONCAT(IFNULL(e.name_1, ''), ' ', IFNULL(e.name_2, '')) AS name, w.wr_begin AS datum_od, w.wr_end AS datum_do, " +
                "(SELECT IFNULL(SUM(a.number_of_hours), 0) FROM holiday_allowances a WHERE a.employee_id = e.id AND a.year = {0} AND a.oi_holiday_id IN ({2})) AS rest_year, " +
                "(SELECT IFNULL(SUM(t.hours), 0) FROM holidays_taken t WHERE t.employee_id = e.id AND t.oi_holiday_id IN ({2}) AND t.date_int BETWEEN {3} AND LEAST({4}, CURDATE() + 0)) AS holiday_this_year, " +
                "(SELECT IFNULL(SUM(t.hours), 0) FROM holidays_taken t WHERE t.employee_id = e.id AND t.oi_holiday_id IN ({2}) AND t.date_int BETWEEN {3} AND {4}) AS holiday_this_year_future, " +
                "0 AS rest_past, 0 AS rest_fut FROM employees e JOIN holiday_work_relations w ON w.employee_id = e.id WHERE {1} ORDER BY name",
            pracconddluhodob = "wr", pracconddoposhodob = "w",
            sproblemwtableinsummary = "frmHolidaySummary: chyba při načítání přehledu dovolených: ",
            strSelectFrombranch_list = "SELECT oi_holiday_id, name FROM {0}.holiday_types ORDER BY oi_holiday_id",
            sproblemwtablelabourtyp = "frmHolidaySummary: chyba při načítání druhů dovolené: ",
            strholidayedit = "SELECT h.oi_holiday_id, h.name, IFNULL(a.number_of_hours, 0) AS number_of_hours, h.idoccupationtype FROM {0}.holiday_types h " +
                "LEFT JOIN holiday_allowances a ON a.oi_holiday_id = h.oi_holiday_id AND a.employee_id = {3} AND a.year = {1} WHERE h.oi_holiday_id IN ({2}) ORDER BY h.oi_holiday_id",
            strholidayinfo = "{0}, pracovní poměr {1} – {2}";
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
        // The key of frmHolidaySummary's default list item, which is no holiday kind (kinds start at 1).
        private static class C
        {
            public const string DefaultItemID = "0";
        }
    }
}

namespace ima
{
    // The contact-person table and key column of dlgContactPerson (its SQL names the key column
    // ContactPersonID), read from Constants: by their names.
    public static partial class Constants
    {
        public static class Tables { public const string Contacts_ContactPerson = "Contacts_ContactPerson"; }
        public static class ContactPersonColumns { public const string ContactPersonID = "ContactPersonID"; }
    }
}

namespace ima
{
    // dlgContractDomainFtp (Sys): a contract's FTP domains (contract_domain_ftp) read by key (appended), inserted and
    // updated with the parameters named by their columns, their duplicate check within the contract (its key
    // appended); the online storages' combo (OnlineStorages: key, shown column, query; the table is also the
    // caption and the lock's table); the storage units (their group, shown column and ratio); the messages.
    public static class Sys
    {
        public const string cmbSequenceDom = "SELECT * FROM contract_domain_ftp WHERE ID = ",
            cmbSqlINSSequenceDom = "INSERT INTO contract_domain_ftp (ContractID, Name, Host, Psw, SortID, UnitOfMeas, UnitOfMeasID, OnlineStorageID) " +
                "VALUES (@ContractID, @Name, @Host, @Psw, @SortID, @UnitOfMeas, @UnitOfMeasID, @OnlineStorageID)",
            cmbSqlUPDATESequenceDom = "UPDATE contract_domain_ftp SET ContractID = @ContractID, Name = @Name, Host = @Host, Psw = @Psw, SortID = @SortID, " +
                "UnitOfMeas = @UnitOfMeas, UnitOfMeasID = @UnitOfMeasID, OnlineStorageID = @OnlineStorageID WHERE ID = ",
            filterCBO = "Description", filterUMCbo = "UM_Desc", fnContractID = "ContractID",
            fnHost = "Host", fnName = "Name", fnOnlineStorageDomain = "ID", fnOnlineStorageID = "OnlineStorageID",
            fnRatio = "Multiplier", fnSortID = "SortID", fnUnitOfMeas = "UnitOfMeas", fnUnitOfMeasID = "UnitOfMeasID", fnsPsw = "Psw",
            grpUMStorage = "STORAGE", guiDlsInsertError = "The online storage could not be opened.", msgErrBarcode = "Please enter the name.", ownerCBO = "ID",
            setFilterCBO = "SELECT ID, Description FROM OnlineStorages ORDER BY Description", tbOnlineStorage = "OnlineStorages", tbOnlineStorageDomain = "contract_domain_ftp",
            whereContractID = " AND ContractID = ";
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

// dlgPartner.Setup reads its texts, SQL and column names through this one: it decodes nothing and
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
    // dlgPartner.Setup's settings read by hidden keys: decodes nothing, gives no value (null).
    public static class ATResponse
    {
        public static object Pair(string key) { return null; }
    }

    // dlgPartner.Setup's cached lists: their tables and columns are named only through hidden strings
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

namespace ima
{
    /// <summary>Names of tables and columns that the dialogs build their SQL from.</summary>
    public static partial class Consts
    {
        // The employees and the addresses they are linked to (dlgLinkEmployeeToAddress).
        public const string TableEmployees = "Employees";
        public const string TableEmployeeAddress = "EmployeeAddress";
        public const string AID = "ID";
        public const string AShortName = "ShortName";
        public const string APartnerID = "PartnerID";
        public const string ARecordState = "RecordState";
        public const string AEmployeeID = "EmployeeID";
        public const string AAddressID = "AddressID";

        // The bank import's checks (frmBankImportGeneral): its table, the history table and their
        // fields; the finance catalog's bank credits view and the journal fields it writes.
        public const string Imp_BankImportChecks = "bankimportchecks";
        public const string Imp_BankImportChecksHistory = "bankimportchecks_history";
        public const string Imp_FieldIDold = "ID";
        public const string Imp_FieldID_ImportFiles = "ImportFileID";
        public const string Imp_FieldID_ImportChecks = "ImportCheckID";
        public const string Imp_FieldPostType = "PostType";
        public const string Imp_FieldStatus = "Status";
        public const string Imp_FieldPaymentPerCent = "PaymentPerCent";
        public const string Imp_FieldImaPaymentPerCent = "ImaPaymentPerCent";
        public const string Imp_FieldOrderNumber = "OrderNumber";
        public const string Imp_FieldDescription = "Description";
        public const string Imp_FieldIDDocType = "DocTypeID";
        public const string Imp_FieldIDDocText = "DocText";
        public const string Imp_FieldImaValueDebit = "ImaValueDebit";
        public const string Imp_FieldImaValueCredit = "ImaValueCredit";
        public const string Imp_FieldCurrencyCode = "CurrencyCode";
        public const string Imp_FieldIDClient = "ClientID";
        public const string Imp_FieldOrgValueDebit = "OrgValueDebit";
        public const string Imp_FieldOrgValueCredit = "OrgValueCredit";
        public const string Imp_DocTextPrefix = "BANK ";
        public const string Imp_DocNumberSuffix = "/B";
        public const string FieldID = "ID";
        public const string FieldID_User = "UserID";
        public const string FieldID_Bank = "BankID";
        public const string FieldID_BankAccount = "BankAccountID";
        public const string FieldID_Bank_Type = "BankType";
        public const string FieldDate = "Date";
        public const string FinSYS = "finsys";
        public const string Fin_View_Bank_Credits_Dat = "view_bank_credits_dat";
        public const string Fin_FieldIDClient = "ClientID";
        public const string Fin_FieldIDContract = "ContractID";
        public const string Fin_FieldNameDocNumber = "DocNumber";
        public const string Fin_FieldValueDebit = "ValueDebit";
        public const string Fin_FieldValueCredit = "ValueCredit";

        // The fixed asset's accounting and tax amortization (dlgFixedAssets): the asset's last
        // amortization, the one of the year from a day on, and their columns.
        public const string cFAAcctAmortTable = "SELECT Amount, TaxAmount, Rate FROM fa_amortization WHERE FixedAssetID = ";
        public const string cFAAmortYearTable = "SELECT IFNULL(SUM(Amount), 0) AS Amount, IFNULL(SUM(TaxAmount), 0) AS TaxAmount FROM fa_amortization WHERE FixedAssetID = ";
        public const string cFAAmortDateFrom = " AND AmortDate >= ";
        public const string cFA = "dlgFixedAssets";
        public const string cAmount = "Amount";
        public const string cTaxAmount = "TaxAmount";
        public const string cRate = "Rate";

        // The stock order's lines (dlgStockOrderLineEdit): the line, its insert and update and the
        // partner's own code and name of the article ({0}: the article, {1}: the order's partner).
        public const string sqlArticleDelevery_GetRecord = "SELECT * FROM article_order WHERE ID = ";
        public const string sqlArticleOrder_Insert = "INSERT INTO article_order (accountability_document_id, article_id, unit_of_measure_id, article_count, partner_article, partnet_article_name, quantity) " +
            "VALUES (@accountability_document_id, @article_id, @unit_of_measure_id, @article_count, @partner_article, @partnet_article_name, @quantity)";
        public const string sqlArticleOrder_Update = "UPDATE article_order SET article_id = @article_id, unit_of_measure_id = @unit_of_measure_id, article_count = @article_count, " +
            "partner_article = @partner_article, partnet_article_name = @partnet_article_name, quantity = @quantity WHERE ID = ";
        public const string sqlDispatcherOrg_ArticlePartner = "SELECT partner_article, partner_article_name FROM article_partner WHERE article_id = {0} AND partner_id = {1}";

        // The closed payroll months of an employee's work relation ({0}: the employee, {1}: more
        // conditions, {2}: the year, {3}: the month).
        public const string SELECT_FOGLALKOZTATASI_JOGVISZONY_WHERE = "SELECT ID FROM payroll_closedmonths WHERE EmployeeID = {0} {1} AND PayYear = {2} AND PayMonth = {3}";

        public const string STR_ERROR_GET_TABLE = "The data could not be read.";
        public const string STR_ERROR_UPDATE = "The data could not be saved.";

        /// <summary>The date formats an imported file's dates are read in.</summary>
        public static readonly string[] DateFormats = { "yyyy-MM-dd", "dd.MM.yyyy", "yyyy.MM.dd", "yyyyMMdd", "dd/MM/yyyy" };

        /// <summary>The account lists of the support settings: the accounts from 2000 and from 100 on.</summary>
        public static class TableGroups
        {
            public const string DS_Gla2000plus = "SELECT GLAID, GLANumber, GLAName FROM tb_GLA WHERE GLANumber >= '2000' ORDER BY GLANumber";
            public const string DS_Gla100plus = "SELECT GLAID, GLANumber, GLAName FROM tb_GLA WHERE GLANumber >= '100' ORDER BY GLANumber";
        }
    }
}

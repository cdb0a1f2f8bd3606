using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class frmInvoiceImportPurchase : Repository.frmChildBase
    {
        /// <summary>The import run's reference (cleared at the start of each run).</summary>
        private DataSet currentImportRef;

        // The accounting program's export (dsetData): its columns.
        private const string ColIdentifier = "Identifier", ColIdentifierName = "IdentifierName", ColAName1 = "AName1", ColAName2 = "AName2",
            ColAAccount = "AAccount", ColMENA = "MENA", ColSign1 = "Sign1", ColSign2 = "Sign2", ColSignDate = "SignDate",
            ColFundsCount = "FundsCount", ColFundsID = "FundsID", ColPriceNoVAT = "PriceNoVAT", ColPriceNoVAT_S = "PriceNoVAT_S",
            ColPriceVAT = "PriceVAT", ColAmount = "Amount", ColAmount_S = "Amount_S", ColNomenStaging = "NomenStaging", ColAText = "AText",
            ColATextSign = "ATextSign", ColPostalCode = "PostalCode", ColPDOName = "PDOName", ColiNOMID = "iNOMID", ColAANumberMov = "AANumberMov",
            ColdiQMOV = "diQMOV", ColdiAMOV = "diAMOV", ColdiICA = "diICA", ColdiIQMOV = "diIQMOV", ColWeightID = "WeightID",
            ColANumber = "ANumber", ColTextAfter = "TextAfter";
        /// <summary>The no-break space that the export puts between thousands.</summary>
        private const string cNBSP = "\u00A0";

        /// <summary>A number of the export ("1 234,50" or "1234.50"); empty or unreadable text gives 0.</summary>
        private decimal GetDecimal(object value)
        {
            string text = value == null || value == DBNull.Value ? "" : value.ToString().Replace(" ", "").Replace(cNBSP, "").Trim();
            if (text == "") return 0;
            if (text.Contains(",") && text.Contains("."))
                text = text.LastIndexOf(',') > text.LastIndexOf('.') ? text.Replace(".", "").Replace(",", ".") : text.Replace(",", "");
            else
                text = text.Replace(",", ".");
            decimal result;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out result) ? result : 0;
        }

        /// <summary>
        /// Whether a partner with this identifier (its registration number) exists, and, when an
        /// account is given, holds that bank account (spaces ignored).
        /// </summary>
        private bool HasPartner(string identifier, string account, string sign)
        {
            string sql = "SELECT COUNT(*) FROM partners p WHERE p.prt_RegNo = @identifier";
            if (account != "")
                sql += " AND EXISTS (SELECT 1 FROM PartnerBankAccount b WHERE b.PartnerID = p.prt_PartnerID AND REPLACE(b.PartnerBankAccountNumber, ' ', '') = @account)";
            TDataSetStruct ds = DBUtils.GetDataSet(sql, new MySqlParameter[] { DBUtils.GetDBParamString("@identifier", identifier), DBUtils.GetDBParamString("@account", account) });
            return ds.BasePackage.Result == 0 && Convert.ToInt32(ds.dataSet.Tables[0].Rows[0][0]) > 0;
        }

        /// <summary>Makes the read export's item (dNomenDB) and movement (dmove) tables, empty, with their columns.</summary>
        private void DoGenerateColumnTable()
        {
            dNomenDB = new DataSet();
            DataTable items = dNomenDB.Tables.Add();
            AddColumns(items, typeof(int), "i_number", "account_amount_float", "pay_from_cash_float", "account_amount_change", "account_amount_int", "AgendaUID");
            AddColumns(items, typeof(bool), "fine_1");
            AddColumns(items, typeof(decimal), "quantity_conversion", "account_amount_credit", "pay_from_visa_cash", "pay_from_credit",
                "account_amount_float_plus_change", "pay_sum_cash_1", "pay_sum_cash_2");
            AddColumns(items, typeof(string), ColIdentifierName, "partner_identifier", "accounting_ch", "accounting_en", "account_number",
                "accounting_check", "pay_1", "pay_2", "account_number_change", "account_number_desc", "account_sign_1st", "account_sign_2nd",
                "refill_difference", "pay_sum_visa_cash", "pay_accounting", "pay_date");
            dmove = new DataSet();
            DataTable moves = dmove.Tables.Add();
            AddColumns(moves, typeof(int), "i_number", "movend_i_number_nomen", "movend_partner_id");
            AddColumns(moves, typeof(decimal), "movend_quantity", "movend_quantity_prepared", "movend_quantity_doc", "movend_item", "movend_item_prepared",
                "movend_weight", "movend_quantity_item", "movend_quantity_item_prepared", "movend_accounting", "movend_accounting_prepared");
            AddColumns(moves, typeof(string), "movend_i_number", "movend_t_text", "movend_text", "movend_text_change", "movend_article_sign_1st",
                "movend_article_sign_2nd");
        }

        private static void AddColumns(DataTable table, Type type, params string[] names)
        {
            foreach (string name in names)
                if (!table.Columns.Contains(name))
                    table.Columns.Add(name, type);
        }

        /// <summary>
        /// Splits the read file (one row a line, the invoice's fields on each) into its invoices
        /// (headersDs, one per document number, numbered by HeaderID) and their lines (detailsDs),
        /// and shows the invoices in the import grid.
        /// </summary>
        private void ProcessImportedData()
        {
            tb_Path.Text = lblFileName.Text;
            DataTable source = dsImport.Tables[0];
            headersDs = new DataSet();
            DataTable headers = headersDs.Tables.Add();
            detailsDs = new DataSet();
            DataTable details = detailsDs.Tables.Add();
            headers.Columns.Add(C.HEADER_ID_COLUMN, typeof(int));
            headers.Columns.Add(C.LINENO_DATAGRIDVIEW_COLUMN, typeof(string));
            details.Columns.Add(C.HEADER_ID_COLUMN, typeof(int));
            foreach (string name in C.HEADER_COLUMNS)
                headers.Columns.Add(name, source.Columns.Contains(name) ? source.Columns[name].DataType : typeof(string));
            foreach (string name in C.LINE_COLUMNS)
                details.Columns.Add(name, source.Columns.Contains(name) ? source.Columns[name].DataType : typeof(string));
            headers.Columns.Add(C.IMPORTED_COLUMN, typeof(string));
            headers.Columns.Add(C.ERROR_MESSAGE_COLUMN, typeof(string));
            details.Columns.Add(C.LINE_VAT_PERCENT_APPLIED_COLUMN, typeof(decimal));

            DataTable imported = DBUtils.GetDataSet(C.SQL_SELECT_IMPORT_LOOKUP).dataSet.Tables[0];
            foreach (DataRow row in source.Rows)
            {
                string number = row[C.DOCUMENT_NUMBER_COLUMN].ToString().Trim();
                DataRow[] found = headers.Select(string.Format(C.FILTER_DOCUMENT_NUMBER, number.Replace(C.SINGLE_QUOTE, C.SINGLE_QUOTE_CONST)));
                DataRow header;
                if (found.Length == 0)
                {
                    header = headers.NewRow();
                    header[C.HEADER_ID_COLUMN] = headers.Rows.Count + 1;
                    header[C.LINENO_DATAGRIDVIEW_COLUMN] = (headers.Rows.Count + 1).ToString();
                    foreach (string name in C.HEADER_COLUMNS)
                        if (source.Columns.Contains(name)) header[name] = row[name];
                    header[C.IMPORTED_COLUMN] = imported.Select(string.Format(C.FILTER_DOCUMENT_NUMBER, number.Replace(C.SINGLE_QUOTE, C.SINGLE_QUOTE_CONST))).Length > 0 ? C.IMPORTED_MARK : "";
                    header[C.ERROR_MESSAGE_COLUMN] = "";
                    headers.Rows.Add(header);
                }
                else
                    header = found[0];
                DataRow line = details.NewRow();
                line[C.HEADER_ID_COLUMN] = header[C.HEADER_ID_COLUMN];
                foreach (string name in C.LINE_COLUMNS)
                    if (source.Columns.Contains(name)) line[name] = row[name];
                details.Rows.Add(line);
            }
            errorsDs = headersDs.Clone();
            dg_Import.Setup(headersDs, C.HEADER_ID_COLUMN);
        }

        /// <summary>Empties the form after an import: the file, the read invoices and lines and the grids.</summary>
        private void ResetForm()
        {
            tb_Path.Text = "";
            dsImport = null;
            headersDs = new DataSet();
            headersDs.Tables.Add();
            detailsDs = new DataSet();
            detailsDs.Tables.Add();
            errorsDs = headersDs.Clone();
            dg_Import.Setup(headersDs);
        }

        /// <summary>The company that the imported rows belong to: the own company, else the import's default one; -1 (told) when none.</summary>
        private int GetCompanyId()
        {
            if (GV.gv.OwnCompanyID > 0)
                return GV.gv.OwnCompanyID;
            if (defaultsDs != null && defaultsDs.Tables.Count > 0 && defaultsDs.Tables[0].Rows.Count > 0)
            {
                int companyId = FinFunc.GetObjValInt(defaultsDs.Tables[0].Rows[0][C.COMPANY_ID_COLUMN], -1);
                if (companyId > 0) return companyId;
            }
            gf.pMessage(C.COMPANY_NOT_SET_WARNING, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            return -1;
        }

        /// <summary>The purchase import layouts that the layout combos offer (TableName: the layout's key, Code: its name).</summary>
        private static class SettingsLookAndFeel
        {
            public const string TableName = "TableName", CodeColumn = "Code";
        }

        /// <summary>The main window's lists that this import reads.</summary>
        private static class MDIMain
        {
            private static TDataSetStruct purchaseLookAndFeel;
            public static TDataSetStruct PurchaseLookAndFeel
            {
                get
                {
                    if (purchaseLookAndFeel.dataSet == null)
                        Reload();
                    return purchaseLookAndFeel;
                }
            }
            public static void Reload()
            {
                purchaseLookAndFeel = DBUtils.GetDataSet("SELECT TableName, Code FROM purchase_lookandfeel ORDER BY Code");
            }
        }

        /// <summary>The lists of the program that the export's item links read: the items' agenda keys.</summary>
        private static class GlobalLists
        {
            private static TDataSetStruct pda70;
            public static TDataSetStruct Pda70
            {
                get
                {
                    if (pda70.dataSet == null)
                        pda70 = DBUtils.GetDataSet("SELECT ItemID, AgendaUID FROM item_agenda");
                    return pda70;
                }
            }
        }

        /// <summary>Reads a delimited text file into a data set, turning the texts that are dates in one of the formats into dates.</summary>
        private static class CustomImportDataSet
        {
            public static DataSet ReadFile(string fileName, string[] dateFormats, char separator, char quote)
            {
                DataSet read = Util.loadCSV(fileName, "", separator, quote);
                if (read == null || read.Tables.Count == 0) return read;
                DataSet result = new DataSet();
                DataTable source = read.Tables[0];
                DataTable table = result.Tables.Add(source.TableName);
                foreach (DataColumn column in source.Columns)
                {
                    bool isDate = source.Rows.Count > 0;
                    DateTime value;
                    foreach (DataRow row in source.Rows)
                        if (row[column].ToString().Trim() != "" && !DateTime.TryParseExact(row[column].ToString().Trim(), dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                        {
                            isDate = false;
                            break;
                        }
                    table.Columns.Add(column.ColumnName, isDate ? typeof(DateTime) : column.DataType);
                }
                foreach (DataRow row in source.Rows)
                {
                    DataRow newRow = table.NewRow();
                    foreach (DataColumn column in source.Columns)
                    {
                        DateTime value;
                        if (table.Columns[column.ColumnName].DataType == typeof(DateTime))
                            newRow[column.ColumnName] = DateTime.TryParseExact(row[column].ToString().Trim(), dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out value) ? (object)value : DBNull.Value;
                        else
                            newRow[column.ColumnName] = row[column];
                    }
                    table.Rows.Add(newRow);
                }
                return result;
            }
        }

        /// <summary>The lists that an import changes, read again: the payment methods, the layouts and the invoices without a partner.</summary>
        private static class CacheRefresher
        {
            public static TDataSetStruct PaymentMethods, InvoicesWithoutPartner;

            public static void RefreshPaymentMethods()
            {
                PaymentMethods = DBUtils.GetDataSet(C.SQL_SELECT_PAYMENT_METHODS);
            }

            public static void RefreshAfterImport()
            {
                RefreshPaymentMethods();
                MDIMain.Reload();
            }

            public static void RefreshWarnings()
            {
                InvoicesWithoutPartner = DBUtils.GetDataSet(C.SQL_SELECT_INVOICES_WITHOUT_PARTNER);
            }
        }

        /// <summary>The purchase invoices' import: the file's columns, the tables and their columns, the SQL, filters and texts.</summary>
        private static class C
        {
            // the read file: the invoice's fields (headersDs) and the line's fields (detailsDs)
            public const string HEADER_ID_COLUMN = "HeaderID", LINENO_DATAGRIDVIEW_COLUMN = "LineNo", IMPORTED_COLUMN = "Imported",
                ERROR_MESSAGE_COLUMN = "ErrorMessage", CUSTOMER_ERP_DATAGRIDVIEW_COLUMN = "CustomerType", RATE_COLUMN = "Rate",
                DOCUMENT_NUMBER_COLUMN = "DocumentNumber", TOTAL_COLUMN = "Total", PARTNER_CODE_COLUMN = "PartnerCode",
                PARTNER_NAME_COLUMN = "PartnerName", PARTNER_KIND_COLUMN = "PartnerKind", ADDRESS_COLUMN = "Address", ADDRESS2_COLUMN = "Address2",
                COUNTRY_COLUMN = "Country", CITY_COLUMN = "City", PAYMENT_METHOD_COLUMN = "PaymentMethod", SERIES_COLUMN = "Series",
                REFERENCE_COLUMN = "Reference", NOTES_COLUMN = "Notes", NOTE_COLUMN = "Note", STATUS_COLUMN = "Status", DATE_COLUMN = "Date",
                DUE_DATE_COLUMN = "DueDate", NET_COLUMN = "Net", VAT_COLUMN = "Vat", RECEIVED_DATE_COLUMN = "ReceivedDate", TAX_DATE_COLUMN = "TaxDate";
            public const string LINE_TYPE_COLUMN = "LineType", LINE_TOTAL_COLUMN = "LineTotal", VAT_AMOUNT_COLUMN = "LineVat", LINE_VAT_COLUMN = "LineVat",
                LINE_VAT_ID_COLUMN = "LineVatID", LINE_VAT_PERCENT_COLUMN = "LineVatPercent", LINE_VAT_PERCENT_APPLIED_COLUMN = "LineVatPercentApplied",
                ITEM_COLUMN = "Item", UNIT_COLUMN = "Unit", VAT_TYPE_COLUMN = "VatType", LINE_DESCRIPTION_COLUMN = "Description",
                QUANTITY_COLUMN = "Quantity", PRICE_COLUMN = "Price", LINE_NET_COLUMN = "LineNet";
            public static readonly string[] HEADER_COLUMNS = { CUSTOMER_ERP_DATAGRIDVIEW_COLUMN, RATE_COLUMN, DOCUMENT_NUMBER_COLUMN, TOTAL_COLUMN,
                PARTNER_CODE_COLUMN, PARTNER_NAME_COLUMN, PARTNER_KIND_COLUMN, ADDRESS_COLUMN, ADDRESS2_COLUMN, COUNTRY_COLUMN, CITY_COLUMN,
                PAYMENT_METHOD_COLUMN, SERIES_COLUMN, REFERENCE_COLUMN, NOTES_COLUMN, NOTE_COLUMN, STATUS_COLUMN, DATE_COLUMN, DUE_DATE_COLUMN,
                NET_COLUMN, VAT_COLUMN, RECEIVED_DATE_COLUMN, TAX_DATE_COLUMN };
            public static readonly string[] LINE_COLUMNS = { LINE_TYPE_COLUMN, LINE_TOTAL_COLUMN, LINE_VAT_COLUMN, LINE_VAT_ID_COLUMN,
                LINE_VAT_PERCENT_COLUMN, ITEM_COLUMN, UNIT_COLUMN, VAT_TYPE_COLUMN, LINE_DESCRIPTION_COLUMN, QUANTITY_COLUMN, PRICE_COLUMN, LINE_NET_COLUMN };
            public const string LINE_TYPE_ADD = "+", MULTIPLE = "Multiple", IMPORTED_MARK = "Imported";
            public const string PARTNER_KIND_SUPPLIER = "Supplier", PARTNER_KIND_CUSTOMER = "Customer";

            // the tables and their key and lookup columns
            public const string PARTNER_TABLE = "pi_partners", ADDRESS_TABLE = "pi_addresses", COUNTRY_TABLE = "pi_countries", CITY_TABLE = "pi_cities",
                PAYMENT_METHOD_TABLE = "pi_payment_methods", VAT_TABLE = "pi_vat_rates", ITEM_TABLE = "pi_items", UNIT_TABLE = "pi_units",
                INVOICE_TABLE = "pi_invoices";
            public const string ID_COLUMN = "ID", PARTNER_NAME_FIELD = "Name", PARTNER_CODE_FIELD = "Code", PARTNER_VAT_TYPE_FIELD = "VatTypeID",
                ADDRESS_ID_COLUMN = "AddressID", PARTNER_ID_COLUMN = "PartnerID", COUNTRY_ID_COLUMN = "CountryID", NAME_COLUMN = "Name",
                CITY_ID_COLUMN = "CityID", PAYMENT_METHOD_ID_COLUMN = "PaymentMethodID", VAT_ID_COLUMN = "VatID", VAT_ACCOUNT_ID_COLUMN = "AccountID",
                VAT_PERCENT_COLUMN = "VatPercent", VAT_SORT_ORDER = "VatID", ITEM_ID_COLUMN = "ItemID", UNIT_ID_COLUMN = "UnitID",
                UNIT_NAME_COLUMN = "UnitName", VAT_TYPE_ID_COLUMN = "VatTypeID", INVOICE_ID_COLUMN = "InvoiceID", COMPANY_ID_COLUMN = "CompanyID";

            // DataTable filters
            public const string FILTER_LINES_BY_HEADER = "HeaderID = {0}", FILTER_LINES_BY_HEADER_ID = "HeaderID = ",
                FILTER_DOCUMENT_NUMBER = "DocumentNumber = '{0}'", FILTER_PARTNER_BY_CODE = "Code = '{0}'", FILTER_PARTNER_BY_NAME = "Name = '{0}'",
                FILTER_ADDRESS = "PartnerID = {0} AND Address = '{1}'", FILTER_BY_NAME = "Name = '{0}'", FILTER_CITY = "pi_cities = '{0}'",
                FILTER_PAYMENT_METHOD = "PaymentMethod = '{0}'", FILTER_VAT_BY_PERCENT = "VatPercent = ", FILTER_VAT_BY_ID = "VatID = ",
                FILTER_ITEM = "Item = '{0}'", FILTER_UNIT = "UnitName = '{0}'", FILTER_VAT_TYPE = "VatType = '{0}'";
            public const string SINGLE_QUOTE = "'", SINGLE_QUOTE_CONST = "''", PERCENT_SIGN = "%", LINE_BREAK = "\n";
            // a partner code that is a tax code (a country prefix and digits) is stored as the tax code
            public const string VAT_CODE_PATTERN = @"^[A-Z]{2}\d{8,12}$", VAT_CODE_PREFIX = "SK";
            public const string VAT_NAME_SUFFIX = "% DPH", PAYMENT_METHOD_FLAG_VALUE = "Cash", INVOICE_SOURCE_IMPORT = "Purchase import";

            // texts
            public const string ERROR_DOUBLE_CLICK_TO_SELECT = "The line has several customers: double-click it to select one. Line:",
                NOT_SELECTED_CUSTOMER_WARNING = "Some invoices have no customer type and none is selected. Go on?",
                DELIVERYTO_EMPTY_WARNING = "No delivery type is selected. Go on?",
                RATE_MISSING_WARNING = "An invoice has no exchange rate: its amounts are taken as they are. Go on?",
                VAT_NOT_SET_WARNING = "Select the VAT for all lines.",
                PROGV_SAVING = "Saving data ...", ERROR_TOTALS_DO_NOT_MATCH = "The total of the lines is not the invoice's total.",
                IMPORT_COMPLETE = "The import is complete.", IMPORT_CREATED_INVOICES = "{0} invoices were created.",
                COMPANY_NOT_SET_WARNING = "The company of the import is not set.";

            // SQL (parameters: the PARAM_ names)
            public const string SQL_SELECT_PARTNERS = "SELECT ID, Name, Code, VatTypeID, PartnerKind FROM pi_partners";
            public const string SQL_SELECT_PARTNERS_RELOAD = SQL_SELECT_PARTNERS;
            public const string SQL_INSERT_PARTNER = "INSERT INTO pi_partners (Name, VatCode, RegCode, Code, Inactive, PartnerTypeID, CompanyID) " +
                "VALUES (@Name, @VatCode, @RegCode, IF(@VatCode <> '', @VatCode, @RegCode), @Inactive, @PartnerTypeID, @CompanyID)";
            public const string SQL_UPDATE_PARTNER_TYPE = "UPDATE pi_partners SET PartnerTypeID = @PartnerTypeID, PartnerKind = 'Customer and supplier' WHERE ID = ";
            public const string PARAM_PARTNER_NAME = "@Name", PARAM_PARTNER_VAT_CODE = "@VatCode", PARAM_PARTNER_REG_CODE = "@RegCode",
                PARAM_PARTNER_FLAG = "@Inactive", PARAM_PARTNER_TYPE_ID = "@PartnerTypeID", PARAM_PARTNER_COMPANY_ID = "@CompanyID";

            public const string SQL_SELECT_ADDRESSES = "SELECT a.AddressID, a.PartnerID, a.Address, a.Address2, c.Name FROM pi_addresses a LEFT JOIN pi_countries c ON c.CountryID = a.CountryID";
            public const string SQL_INSERT_ADDRESS = "INSERT INTO pi_addresses (CompanyID, PartnerID, Address) VALUES (@CompanyID, @PartnerID, @Address)";
            public const string SQL_UPDATE_ADDRESS = "UPDATE pi_addresses SET CountryID = @CountryID, CityID = @CityID WHERE AddressID = ";
            public const string PARAM_ADDRESS_COMPANY_ID = "@CompanyID", PARAM_ADDRESS_PARTNER_ID = "@PartnerID", PARAM_ADDRESS = "@Address",
                PARAM_ADDRESS_COUNTRY_ID = "@CountryID", PARAM_ADDRESS_CITY_ID = "@CityID";

            public const string SQL_SELECT_COUNTRIES = "SELECT CountryID, Name FROM pi_countries";
            public const string SQL_INSERT_COUNTRY = "INSERT INTO pi_countries (Name, CompanyID) VALUES (@Name, @CompanyID)";
            public const string PARAM_COUNTRY_NAME = "@Name", PARAM_COUNTRY_COMPANY_ID = "@CompanyID";
            public const string SQL_SELECT_CITIES = "SELECT CityID, Name AS pi_cities, CountryID FROM pi_cities";
            public const string SQL_INSERT_CITY = "INSERT INTO pi_cities (Name, CountryID, CompanyID) VALUES (@Name, @CountryID, @CompanyID)";
            public const string PARAM_CITY_NAME = "@Name", PARAM_CITY_COUNTRY_ID = "@CountryID", PARAM_CITY_COMPANY_ID = "@CompanyID";

            public const string SQL_SELECT_PAYMENT_METHODS = "SELECT PaymentMethodID, Name AS PaymentMethod, IsCash FROM pi_payment_methods";
            public const string SQL_INSERT_PAYMENT_METHOD = "INSERT INTO pi_payment_methods (Name, IsCash, CompanyID) VALUES (@Name, @IsCash, @CompanyID)";
            public const string PARAM_PAYMENT_METHOD_NAME = "@Name", PARAM_PAYMENT_METHOD_FLAG = "@IsCash", PARAM_PAYMENT_METHOD_COMPANY_ID = "@CompanyID";

            public const string SQL_SELECT_IMPORT_LOOKUP = "SELECT InvoiceID, DocumentNumber, PartnerID FROM pi_invoices";
            public const string SQL_SELECT_DEFAULTS = "SELECT CompanyID, VatTypeID, PaymentMethodID FROM pi_import_defaults";
            public const string SQL_SELECT_INVOICES_WITHOUT_PARTNER = "SELECT InvoiceID, DocumentNumber FROM pi_invoices WHERE PartnerID IS NULL";

            public const string SQL_SELECT_VAT_RATES = "SELECT VatID, Name, Description, VatPercent, AccountID FROM pi_vat_rates";
            public const string SQL_INSERT_VAT_RATE = "INSERT INTO pi_vat_rates (Name, Description, VatPercent, CompanyID) VALUES (@Name, @Description, @VatPercent, @CompanyID)";
            public const string PARAM_VAT_NAME = "@Name", PARAM_VAT_DESCRIPTION = "@Description", PARAM_VAT_PERCENT = "@VatPercent", PARAM_VAT_COMPANY_ID = "@CompanyID";
            public const string SQL_SELECT_VAT_TYPES = "SELECT VatTypeID, Name AS VatType FROM pi_vat_types";

            public const string SQL_SELECT_ITEMS = "SELECT ItemID, Name AS Item FROM pi_items";
            public const string SQL_INSERT_ITEM = "INSERT INTO pi_items (Name) VALUES (@Name)";
            public const string PARAM_ITEM_NAME = "@Name";
            public const string SQL_SELECT_UNITS = "SELECT UnitID, Name AS UnitName FROM pi_units";
            public const string SQL_INSERT_UNIT = "INSERT INTO pi_units (Name) VALUES (@Name)";
            public const string PARAM_UNIT_NAME = "@Name";

            public const string SQL_INSERT_INVOICE = "INSERT INTO pi_invoices (Series, OptionSet, DocumentNumber, Reference, InvoiceTypeID, Notes, Marked, PartnerID, CompanyID, " +
                "InvoiceDate, PaymentMethodID, DueDate, VatTypeID, NetConverted, VatConverted, Rate, Net, NetLocal, Vat, VatLocal, Total, TotalLocal, PartnerCode, " +
                "ReceivedDate, DatesDiffer, TaxDate, PartnerName, Balance, BalanceLocal, AddressID, Source) VALUES (@Series, @OptionSet, @DocumentNumber, @Reference, " +
                "@InvoiceTypeID, @Notes, @Marked, @PartnerID, @CompanyID, @InvoiceDate, @PaymentMethodID, @DueDate, @VatTypeID, @NetConverted, @VatConverted, @Rate, " +
                "@Net, @NetLocal, @Vat, @VatLocal, @Total, @TotalLocal, @PartnerCode, @ReceivedDate, @DatesDiffer, @TaxDate, @PartnerName, @Balance, @BalanceLocal, " +
                "@AddressID, @Source)";
            public const string PARAM_INVOICE_SERIES = "@Series", PARAM_INVOICE_OPTION = "@OptionSet", PARAM_INVOICE_NUMBER = "@DocumentNumber",
                PARAM_INVOICE_REFERENCE = "@Reference", PARAM_INVOICE_TYPE_ID = "@InvoiceTypeID", PARAM_INVOICE_NOTES = "@Notes",
                PARAM_INVOICE_MARKED = "@Marked", PARAM_INVOICE_PARTNER_ID = "@PartnerID", PARAM_INVOICE_COMPANY_ID = "@CompanyID",
                PARAM_INVOICE_DATE = "@InvoiceDate", PARAM_INVOICE_PAYMENT_METHOD_ID = "@PaymentMethodID", PARAM_INVOICE_DUE_DATE = "@DueDate",
                PARAM_INVOICE_VAT_TYPE_ID = "@VatTypeID", PARAM_INVOICE_NET_CONVERTED = "@NetConverted", PARAM_INVOICE_VAT_CONVERTED = "@VatConverted",
                PARAM_INVOICE_RATE = "@Rate", PARAM_INVOICE_NET = "@Net", PARAM_INVOICE_NET_LOCAL = "@NetLocal", PARAM_INVOICE_VAT = "@Vat",
                PARAM_INVOICE_VAT_LOCAL = "@VatLocal", PARAM_INVOICE_TOTAL = "@Total", PARAM_INVOICE_TOTAL_LOCAL = "@TotalLocal",
                PARAM_INVOICE_PARTNER_CODE = "@PartnerCode", PARAM_INVOICE_RECEIVED_DATE = "@ReceivedDate", PARAM_INVOICE_DATES_DIFFER = "@DatesDiffer",
                PARAM_INVOICE_TAX_DATE = "@TaxDate", PARAM_INVOICE_PARTNER_NAME = "@PartnerName", PARAM_INVOICE_BALANCE = "@Balance",
                PARAM_INVOICE_BALANCE_LOCAL = "@BalanceLocal", PARAM_INVOICE_ADDRESS_ID = "@AddressID", PARAM_INVOICE_SOURCE = "@Source";

            public const string SQL_INSERT_NOTE = "INSERT INTO pi_notes (TableName, RecordID, NoteText, UserID, Created) VALUES (@TableName, @RecordID, @NoteText, @UserID, NOW())";
            public const string PARAM_NOTE_TABLE = "@TableName", PARAM_NOTE_RECORD_ID = "@RecordID", PARAM_NOTE_TEXT = "@NoteText", PARAM_NOTE_USER_ID = "@UserID";

            public const string SQL_INSERT_INVOICE_LINE = "INSERT INTO pi_invoice_lines (CompanyID, InvoiceID, ItemID, UnitID, LineType, Description, Quantity, Price, PriceLocal, " +
                "VatAccountID, VatTypeID, VatID, VatPercent, Net, NetLocal, Vat, VatLocal, Total, TotalLocal) VALUES (@CompanyID, @InvoiceID, @ItemID, @UnitID, @LineType, " +
                "@Description, @Quantity, @Price, @PriceLocal, @VatAccountID, @VatTypeID, @VatID, @VatPercent, @Net, @NetLocal, @Vat, @VatLocal, @Total, @TotalLocal)";
            public const string PARAM_LINE_COMPANY_ID = "@CompanyID", PARAM_LINE_INVOICE_ID = "@InvoiceID", PARAM_LINE_ITEM_ID = "@ItemID",
                PARAM_LINE_UNIT_ID = "@UnitID", PARAM_LINE_TYPE = "@LineType", PARAM_LINE_DESCRIPTION = "@Description", PARAM_LINE_QUANTITY = "@Quantity",
                PARAM_LINE_PRICE = "@Price", PARAM_LINE_PRICE_LOCAL = "@PriceLocal", PARAM_LINE_VAT_ACCOUNT_ID = "@VatAccountID",
                PARAM_LINE_VAT_TYPE_ID = "@VatTypeID", PARAM_LINE_VAT_ID = "@VatID", PARAM_LINE_VAT_PERCENT = "@VatPercent", PARAM_LINE_NET = "@Net",
                PARAM_LINE_NET_LOCAL = "@NetLocal", PARAM_LINE_VAT = "@Vat", PARAM_LINE_VAT_LOCAL = "@VatLocal", PARAM_LINE_TOTAL = "@Total",
                PARAM_LINE_TOTAL_LOCAL = "@TotalLocal";
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace GV
{
    // The process-wide values, texts and lists that the dialogs and forms read from gv and no other
    // piece holds.
    public static partial class gv
    {
        // Messages (translated by gf.pMessage when a language is loaded).
        public static string GlobalErrorMessage = "An error occurred.";
        public static string UnexpectedErrorMessage = "An unexpected error occurred.";
        public static string UnknownError = "Unknown error.";
        public static string DatabaseError = "Database error.";
        public static string ErrorExecutingQuery = "The query could not be executed.";
        public static string ErrorMeesageCaption = "Error";
        public static string ErrorWriteData = "The data could not be written.";
        public static string ErrorDataFeed = "The data could not be loaded.";
        public static string ErrorResetLanguage = "The language could not be reset.";
        public static string UpdateMessage = "The record could not be updated.";
        public static string DeleteError = "The record cannot be deleted.";
        public static string sSaveError = "The record could not be saved.";
        public static string SaveDataChangesError = "The changes could not be saved.";
        public static string SaveDataError = "The data could not be saved.";
        public static string FieldModyfied = "The data has been changed. Do you want to save the changes?";
        public static string MissingParamMessage = "A required value is missing.";
        public static string InvalidParamMessage = "A value is not valid.";
        public static string PartnerAlreadyExist = "The partner already exists.";
        public static string CurrCourseNotSetMsg = "The exchange rate of the currency is not set.";
        public static string ChangeError1Msg = "The document is posted and cannot be changed.";
        public static string ChangeError2Msg = "The document is paid and cannot be changed.";
        public static string MsgAdmitGenFileQuestion = "Do you want to generate the file?";
        public static string MsgInvalidEntryData = "The data entered is not valid.";
        public static string DialogSaveNeedsName = "The name must be entered.";
        public static string Hiba = "Hiba!";
        // The cash journal's messages (frmCashJournalLineHistory), in its Hungarian.
        public static string StartSelectedErrMsg = "Válasszon ki egy tételt!";
        public static string CJTransNumErrMsg = "A tétel már könyvelt, nem javítható és nem törölhető!";
        public static string CanChangeOnlyOpenErrMsg = "Csak nem könyvelt tételen lehet változtatni!";
        public static string POS23DeleteErrorMsg = "Hiba a kassza tétel törlésekor!";
        public static string CloseMessage = "Biztosan javítja a tételt?";
        public static string TransErrorMsg = "Hiba a tétel javításakor!";
        public static string MulitSelErrMsg = "Csak egy tételt válasszon ki!";
        public static string E5ErrorMsg = "Hiba a kassza kezeléskor!";
        // The support settings' question before the purchase prices are made VAT-inclusive (dlgSupport), in its Romanian.
        public static string mMes00362 = "Preturile de achizitie cu TVA inclus se rescriu pentru toate produsele. Sunteti sigur?";
        public static string OpenClosCashMsg = "Biztosan nyitja, illetve zárja a kassza tételt?";
        public static string NYZOErrorMsg = "Hiba a kassza tétel nyitásakor, illetve zárásakor!";
        // Log prefixes.
        public static string MsgSQLQueryFailure = "SQL query failed: ";
        public static string DialogSaveChangesError = "dlgVehType save: ";
        public static string VehTypeTableException = "dlgVehType load: ";
        public static string dlgVehTypeExceptionNew = "dlgVehType usage types: ";
        public static string dlgVehTypeExceptionFuel = "dlgVehType fuel types: ";

        // SQL pieces and values that the dialogs put into their texts.
        public static string sqlSelectAll = "SELECT * FROM ";
        public static string sqlWhere = " WHERE ";
        public static string PrimaryKeyStr = "ID = ";
        /// <summary>A count read as text that is zero.</summary>
        public static string CountZero = "0";
        /// <summary>The status of the lookups' deleted rows (PersistentLookUps.RECORDSTATUS).</summary>
        public static string DeletedStatus = "D";
        /// <summary>Put between a value and its unit or code in the stock dialog's labels.</summary>
        public static string TableRelationsText = " / ";
        /// <summary>The unit of the road plans' distances.</summary>
        public static string DistanceUnit = " km";
        /// <summary>The barcode table code of the marked goods (BarcodeStrings.BCode_Code).</summary>
        public static string Edition_Type_MarkedGoods = "MarkedGoods";
        /// <summary>The client (Mandant) whose locations the hotel events list: the own company.</summary>
        public static int Mand { get { return OwnCompanyID; } }
        /// <summary>The user works as an operator (no supervisor rights): the CRM task dialog hides the assignment.</summary>
        public static bool OPERATOR { get { return !UserData.isAdmin && !UserData.isSupport; } }

        // The vehicle type dialog (dlgVehType): its table, fields, queries and right.
        public static string RightCatVehType = "vehicletypes";
        public static string VehTypeTableSQL = "SELECT * FROM vehicletypes WHERE ID = ";
        public static string VehTypeTableSQLIDField = "ID";
        public static string VehTypeTableInsert = "INSERT INTO vehicletypes (BrandID, Name, StartKMsGuarantee, VehUsageTypeID, FuelTypeID, Size, CCs, MaxFloorLoad) " +
            "VALUES (@BrandID, @Name, @StartKMsGuarantee, @VehUsageTypeID, @FuelTypeID, @Size, @CCs, @MaxFloorLoad)";
        public static string VehTypeTableUpdate = "UPDATE vehicletypes SET BrandID = @BrandID, Name = @Name, StartKMsGuarantee = @StartKMsGuarantee, " +
            "VehUsageTypeID = @VehUsageTypeID, FuelTypeID = @FuelTypeID, Size = @Size, CCs = @CCs, MaxFloorLoad = @MaxFloorLoad WHERE ID = ";
        public static string VehTypeStructFieldBrandID = "BrandID";
        public static string VehTypeStructFieldName = "Name";
        public static string VehTypeStructFieldStartKMsGuarantee = "StartKMsGuarantee";
        public static string VehTypeStructFieldVehUsageTypeID = "VehUsageTypeID";
        public static string VehTypeStructFieldFuelTypeID = "FuelTypeID";
        public static string VehTypeStructFieldSize = "Size";
        public static string VehTypeStructFieldCCs = "CCs";
        public static string CatVehicleUsageTypeMaxFloorLoadField = "MaxFloorLoad";
        // {0}: the name, {1}: the brand.
        public static string SQLDuplicateVehTypes = "SELECT ID FROM vehicletypes WHERE Name = '{0}' AND BrandID = {1}";
        public static string SQLCatVehicleUsageTypeCombo = "SELECT ID, Name FROM vehicleusagetypes ORDER BY Name";
        public static string CatVehicleUsageTypeStructFieldID = "ID";
        public static string CatVehicleUsageTypeStructField = "Name";
        public static string SQLVehFuelType = "SELECT ID, Name FROM vehiclefueltypes ORDER BY Name";
        public static string VehFuelTypeStructFieldID = "ID";
        public static string VehFuelTypeStructField = "Name";

        // The contract's lists (dlgContractEngImpl). {0}: the contract.
        public static string selectCMDcontractAddresses =
            "SELECT a.* FROM contract_addresses a WHERE a.ContractID = {0} ORDER BY a.ID";
        // {0}: the employee name expression on e, {1}: the contract.
        public static string selectCMDcontractContacts =
            "SELECT c.ID, {0} AS Name, e.Position, c.StartDate, c.EndDate, c.Main FROM contract_partnercontacts c " +
            "JOIN employees e ON e.id = c.EmployeeID WHERE c.ContractID = {1} ORDER BY Name";
        public static string selectCMDcontractOwnContacts =
            "SELECT c.ID, {0} AS Name, e.Position, c.StartDate, c.EndDate, c.Main FROM contract_owncontacts c " +
            "JOIN employees e ON e.id = c.EmployeeID WHERE c.ContractID = {1} ORDER BY Name";
        // The contract is appended.
        public static string selectCMDcontractDeadlines = "SELECT * FROM contract_deadlines WHERE ContractID = ";

        // The user dialog's login lists (dlgUser): hidden names, each gives its own name.
        public static string dlgUserTableName = "dlgUserTableName";
        public static string dlgUserIPTableName = "dlgUserIPTableName";
        public static string dlgUserIPField = "dlgUserIPField";
        public static string dlgUserField = "dlgUserField";
        public static string dlgUserLoginTableName = "dlgUserLoginTableName";
        public static string dlgUserLoginField = "dlgUserLoginField";

        // Images drawn in grid cells (no image file ships: blank ones).
        public static Image REPLY_YES_ICON = new Bitmap(12, 12);
        public static Image REPLY_NO_ICON = new Bitmap(12, 12);
        public static Image EraseImage = new Bitmap(16, 16);
        public static Image UnlockImage = new Bitmap(12, 12);
        public static Color ProjectParticipantBackColorYes = Color.Honeydew;
        public static Color ProjectParticipantBackColorNo = Color.MistyRose;

        // The lists that dialogs fill their combos from: read when asked for.
        public static Utils.Definitions.TDataSetStruct Employees { get { return List("SELECT id AS employeeid, CONCAT(name_1, ' ', name_2) AS employeename FROM employees ORDER BY employeename"); } }
        public static Utils.Definitions.TDataSetStruct dsVatCodes { get { return List("SELECT VatCode, descr FROM vatcodes ORDER BY VatCode"); } }
        public static Utils.Definitions.TDataSetStruct dsVatKeys { get { return List("SELECT ID, VatKey, descr FROM vatkeys ORDER BY VatKey"); } }
        public static Utils.Definitions.TDataSetStruct ds_VatKeyDescr { get { return List("SELECT ID AS VatKeyDescr, VatKey, descr AS VatKeyDescription FROM vatkeys ORDER BY VatKey"); } }
        public static Utils.Definitions.TDataSetStruct dsWorkNumbers { get { return List("SELECT WorkNumber, Descr FROM worknumbers ORDER BY WorkNumber"); } }
        public static Utils.Definitions.TDataSetStruct Sites { get { return List("SELECT PlaceID, descr FROM spendplaces ORDER BY descr"); } }
        public static Utils.Definitions.TDataSetStruct ds_PaymentTermsCodeTable { get { return List("SELECT ID AS `Payment Terms`, Code, Descr FROM paymentterms ORDER BY Code"); } }
        public static Utils.Definitions.TDataSetStruct tblSchools { get { return List("SELECT ID AS ddd, Name FROM schools ORDER BY Name"); } }
        public static Utils.Definitions.TDataSetStruct DSWarrantyTypes { get { return List("SELECT wtID, namewtSK FROM warrantytypes ORDER BY namewtSK"); } }
        public static Utils.Definitions.TDataSetStruct DSPlaces { get { return List("SELECT wtID, namewtSK FROM places ORDER BY namewtSK"); } }
        public static Utils.Definitions.TDataSetStruct DSShelves { get { return List("SELECT shID, nameShSK FROM shelves ORDER BY nameShSK"); } }
        public static Utils.Definitions.TDataSetStruct DSCurrencies { get { return List("SELECT cuID, NAMEcuSKMCC FROM currencies ORDER BY NAMEcuSKMCC"); } }
        public static Utils.Definitions.TDataSetStruct DSSuppliersNew { get { return List("SELECT snID, namesnSKMCC FROM suppliers ORDER BY namesnSKMCC"); } }

        private static Utils.Definitions.TDataSetStruct List(string sql)
        {
            return DatabaseUtils.DBUtils.GetDataSet(sql);
        }

        /// <summary>The shelf and supplier a new item gets (none: -1).</summary>
        public static class DefaultSettingsValues
        {
            public static int DefaultShelfID = -1;
            public static int DefaultSupplierID = -1;
        }

        /// <summary>The company's rounding and currency settings used in texts and queries.</summary>
        public static class SYSSet
        {
            public static string RoundDecPlaceString = "2";
        }

        public static class Rs
        {
            public static string MainCurrencySymbol { get { return MainCurrency; } }
        }

        /// <summary>The folder of the user's own files (under UserData).</summary>
        public static class UserRepository
        {
            public static string Folder { get { return UserData.ID.ToString(); } }
        }

        /// <summary>The finance module and how the licence lets it be used.</summary>
        public static class ModuleFinance
        {
            public static ima.TAccessType AccessType = ima.TAccessType.atFinancialModuleUseWithAccess;
        }

        /// <summary>The partners as the delivery line's attendance combo lists them.</summary>
        public static class PartnerBLL
        {
            public static Utils.Definitions.TDataSetStruct getPartnerListDS()
            {
                return List("SELECT ID AS fldkey, CONCAT(Number, ' ', Name) AS numbername FROM partners WHERE NOT DELETED ORDER BY Name");
            }
        }

        /// <summary>The payroll admission's queries (frmPayrollAdmit).</summary>
        public static class Queries
        {
            // {0}: the employee, {1}: the action type, {2}: the period condition on QWR.StartDate.
            public static string GetEmployeeInPersonnelActions =
                "SELECT QWR.* FROM personnelactions QWR WHERE QWR.EmployeeID = {0} AND QWR.ActionType = {1} {2}";
            // {0}: the employee name expression, {1}: the period condition, {2}/{3}: the record
            // types, {4}: the main database.
            public static string GetWorkRecordsInEmployees =
                "SELECT QWR.*, {0} AS EmployeeName FROM workrecords QWR JOIN employees e ON e.id = QWR.EmployeeID " +
                "WHERE QWR.RecordType BETWEEN {2} AND {3} {1} ORDER BY EmployeeName";
        }

        /// <summary>The bill-of-material queries (frmAccountingWithoutAmort).</summary>
        public static class SQL
        {
            // {0}: the item.
            public static string cSelect_BOM_Tree_By_Item_CHL =
                "SELECT b.ID AS mySql, b.ParentItemID, b.ItemID, b.Quantity, '' AS TODO FROM bom b WHERE b.ParentItemID = {0} ORDER BY b.ID";
        }

        /// <summary>The no-payroll summary's grid key and configured queries.</summary>
        public static class ActDatabaseGrillConfig
        {
            public static string IDName = "ID";
        }

        public static class ServerGrillConfig
        {
            public static readonly Dictionary<string, string> SQLStrings = new Dictionary<string, string>
            {
                // {0}/{1}: the first and last day of the year, {2}: the year, {3}: the employees.
                { "NoPayrollMonthly", "SELECT e.id AS ID, CONCAT(e.name_1, ' ', e.name_2) AS Name, COUNT(p.ID) AS Days FROM employees e " +
                    "LEFT JOIN nopayrolldays p ON p.EmployeeID = e.id AND p.DayDate BETWEEN {0} AND {1} WHERE e.id IN ({3}) GROUP BY e.id, Name ORDER BY Name" },
                // {0}: the main database.
                { "NoPayrollEmployeesForUser", "SELECT e.id AS ID, CONCAT(e.name_1, ' ', e.name_2) AS Name FROM employees e ORDER BY Name" },
                // {0}: the main database, {1}: the year, {2}: the employees, {3}: the employee of
                // the summary row, {4}/{5}: the first and last day of the year. Name and Cnt (one day a row) are the
                // columns that frmNoPayrollSummary's detail grid lays out.
                { "NoPayrollEmployeeDaysInYear", "SELECT p.ID, p.EmployeeID, CONCAT(e.name_1, ' ', e.name_2) AS Name, p.DayDate, 1 AS Cnt " +
                    "FROM nopayrolldays p JOIN employees e ON e.id = p.EmployeeID " +
                    "WHERE p.EmployeeID = {3} AND p.DayDate BETWEEN {4} AND {5} ORDER BY p.DayDate" }
            };
        }

        /// <summary>
        /// Told to the open forms that a module's data changed ("HEvents": the hotel events):
        /// forms that show it reload when they listen.
        /// </summary>
        public static event Action<string> ImaFormMessage;

        public static void GlobalImaFormMessage(string module)
        {
            Action<string> handler = ImaFormMessage;
            if (handler != null) handler(module);
        }

        // Hidden texts read by number or by key: they decode nothing and give the number or the key
        // itself.
        public static readonly HiddenTexts SQLCopy = new HiddenTexts();
        public static readonly HiddenTexts MessageNames = new HiddenTexts();
        public static readonly HiddenTexts gsTRN = new HiddenTexts();
        public static readonly HiddenTexts Language = new HiddenTexts();
        public static readonly HiddenTexts Translations = new HiddenTexts();
        public static pComponents.pLanguage lng { get { return Utils.pLanguageClass.lngMain; } }

        // Names that some dialogs read as GV.X (GV is the namespace of gv: those callers read
        // GV.gv.X). Result codes, the blank key and texts:
        public const int ResultOk = 0, ResultError = -1, NegativeID = -1, SUCCESSFULL = 0;
        public const string cYES = "Y", cNO = "N";
        public static string OpenMessage = "Open", NewMessage = "New";
        public static string SysErr = "System error.", SQL_Err = "The query failed.", ExceptionMessage = "An error occurred.";
        public static string MsgSetupDialog = "The dialog could not be opened.";
        public static string ExecutionError = "Execution error: ";
        public static Color _UserBackground = Color.Honeydew;
        // Hidden texts read by number (a number turns into a text): they decode nothing and give
        // the number itself.
        public static string Msg(int number) { return number.ToString(); }
        public static string GetMsgStr(int number) { return number.ToString(); }
        // Hidden names no file tells (the translated address kinds' key prefix, the query pieces
        // and texts of the subscription and contract dialogs,
        // the maintenance contract's partner message): each gives its own name.
        public const string DefaultTranslatedValues = "DefaultTranslatedValues",
            GeneralPackageName = "GeneralPackageName", DBCosmos = "DBCosmos", mySys_PackageName = "mySys_PackageName",
            cza4c87182e04ac50dafd85542ee5cc7a4 = "cza4c87182e04ac50dafd85542ee5cc7a4", DataListDisplayNumberName = "DataListDisplayNumberName";
        // The key column of the mixed journal templates' lines, whose new key dlgMixJLTemplateLines reads back.
        public const string onlyConnType = "ID";
        // The update of a sales invoice's contract and comment by its key ("UPDATE table SET ... WHERE key"), with the
        // parameters dlgSelectContractSalesInvoice adds; the prefix of the contract number in that comment; and the
        // tail of its address query after the ORDER BY (no rows skipped).
        public const string SQLUpdatePre = "UPDATE ", SQLUpdatePost = " SET Sh_ContractID = @Sh_ContractID, SH_Comment = @SH_Comment WHERE ";
        public const string DefVal = "Contract: ", SQLOffset = "";
        // The company's country columns (dlgCompanyInfo).
        public const string strCountryName = "CountryName", strCountryCode = "CountryCode";
        // The quotation's delivery schedule rows (dlgQuotation): the payment condition's label number and its text.
        public const string PO_LABEL = "PO_LABEL", VALUE_STRING = "VALUE_STRING";
        // The partners table the maintenance contract locks.
        public const string biDataTable = "partners";
        // A tour's services (dlgTour's service list, the rows dlgTourService writes): their table, key and deleted flag.
        public const string TableOrganizedService = "TOUR_TOUR_SERVICE", c_ViaggiTable = "ID", c_Field_Associatedid = "DELETED";
        // The end product's take-in lines (dlgTakeInEndProduct): their columns.
        public const string cnFinalDocsLinesClosedDoc = "ClosedDoc", cnFinalDocsLinesInstalledTime = "InstalledTime", cnFinalDocsLinesTestCard = "TestCard",
            cnFinalDocsLinesNr = "Nr", cnFinalDocsLinesFatherLink = "FatherLink", cnFinalDocsLinesPrice = "Price", cnFinalDocsLinesDeliveryID = "DeliveryID";
        // The item template's extra units (dlgItemTemplateExtraUnitOfMeasure). {0}: the template,
        // {1}: the unit (its key, or its name), {2}: the row being edited (-1: none).
        public const string sqlCheckDuplicateMeasure4ArtTemplate =
            "SELECT COUNT(*) FROM ItemTemplateExtraUnitOfMeasure WHERE ItemTemplateID = {0} AND UnitOfMeasureID = {1} AND ID <> {2}";
        public const string sqlCheckDuplicateUOMeasure4ArtTemplate =
            "SELECT COUNT(*) FROM ItemTemplateExtraUnitOfMeasure e JOIN UnitOfMeasures u ON u.ID = e.UnitOfMeasureID WHERE e.ItemTemplateID = {0} AND u.Name = '{1}' AND e.ID <> {2}";
        // {0}: the user's language, {1}: the template's unit.
        public const string sqlItemTemplateUnitSellingMeasure =
            "SELECT t.UnitOfMeasureID, t.IsSelling, IFNULL(l.ShortName, u.ShortName) AS ItemUnitOfMeasureShortName FROM ItemTemplateUnitOfMeasure t " +
            "JOIN UnitOfMeasures u ON u.ID = t.UnitOfMeasureID LEFT JOIN UnitOfMeasures_Lang l ON l.UnitOfMeasure_ID = u.ID AND l.Language_ID = {0} WHERE t.ID = {1}";
        // The contract's e-mail settings (dlgContractDomainEmail): its table, key, queries and
        // combo columns.
        public const string sqlMailConfigDupl = "contract_email", sqlMailConfigDupl1 = "ID";
        public const string sqlCntrEmail = "SELECT * FROM contract_email WHERE ID = ";
        public const string sqlCntrEmailInsert = "INSERT INTO contract_email (ContractID, MailServerPort, MailServerPassword, MailServerTypeID, Base_ExchangeRate1_ID, Base_Unit_ID2, Amortization_ExchangeRate1_ID) " +
            "VALUES (@ContractID, @MailServerPort, @MailServerPassword, @MailServerTypeID, @Base_ExchangeRate1_ID, @Base_Unit_ID2, @Amortization_ExchangeRate1_ID)";
        public const string sqlCntrEmailUpdate = "UPDATE contract_email SET ContractID = @ContractID, MailServerPort = @MailServerPort, MailServerPassword = @MailServerPassword, " +
            "MailServerTypeID = @MailServerTypeID, Base_ExchangeRate1_ID = @Base_ExchangeRate1_ID, Base_Unit_ID2 = @Base_Unit_ID2, Amortization_ExchangeRate1_ID = @Amortization_ExchangeRate1_ID WHERE ID = ";
        public const string emptyDescriptionComboValue = "UnitOfMeasure", MultiColumnComboColumns = "UM_Desc", MultiColumnComboSqlStatement = "Multiplier";
        public const string sqlMailServiceCombo = "ID", MailServiceComboColumns = "Name";

        /// <summary>The document repository's table (the vehicle's payments' documents).</summary>
        public static class Repository
        {
            public const string TABLE_NAME_T_REPOSITORY = "T_Repository";
        }

        public class HiddenTexts
        {
            public string this[int number] { get { return number.ToString(); } }
            public string this[string key] { get { return key; } }
            public string GetString(int number) { return number.ToString(); }
            public string getText(object key) { return Convert.ToString(key); }
        }
    }
}

namespace ima
{
    /// <summary>
    /// How the licence lets a module be used: the finance module with or without its
    /// accounting (the community VAT report reads the accounted amounts with access).
    /// </summary>
    public enum TAccessType
    {
        atFinancialModuleUseWithoutAccess,
        atFinancialModuleUseWithAccess
    }
}

namespace GV
{
    // The holders that dialogs read as GV.X (classes of namespace GV).

    /// <summary>The payroll records' state (dlgPayroll): a payroll and whether it is locked (posted).</summary>
    public static class hr
    {
        public class PayrollData
        {
            public int ID = -1;
            public bool Locked;
            public bool IsLocked() { return Locked; }
        }

        public static PayrollData QueryPayroll(int payrollID, bool lockForEdit, bool showMessage)
        {
            PayrollData data = new PayrollData { ID = payrollID };
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT Locked FROM payroll WHERE ID = " + payrollID);
            if (ds.BasePackage.Result == 0 && ds.dataSet.Tables[0].Rows.Count > 0)
                data.Locked = Utils.gf.GetBoolValue(ds.dataSet.Tables[0].Rows[0][0]);
            else if (showMessage)
                Utils.gf.pMessage(gv.DatabaseError, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return data;
        }

        /// <summary>Locks (posts) or unlocks a payroll; false when the update fails.</summary>
        public static bool SetPayrollState(int payrollID, bool locked, bool wasLocked, bool useTransaction)
        {
            return DatabaseUtils.DBUtils.RunOneSQL("UPDATE payroll SET Locked = " + (locked ? 1 : 0) + " WHERE ID = " + payrollID, true, useTransaction).Result == 0;
        }
    }

    /// <summary>
    /// The new-entry dialogs that the subscription line opens from its combos (seller group, VAT
    /// code, work number). No file tells which dialog each opens: each gives -1 (nothing added),
    /// so the callers leave their combos as they are.
    /// </summary>
    public static class ExInfoUsers
    {
        public static int showAction1() { return -1; }
        public static int showpVatCode() { return -1; }
        public static int showpWorkNumber() { return -1; }
    }

    /// <summary>The columns of a contract's e-mail settings (contract_email).</summary>
    public static class CntrEmail
    {
        public const string ContractID = "ContractID", MailServerPort = "MailServerPort", MailServerPassword = "MailServerPassword",
            MailServerTypeID = "MailServerTypeID", Base_ExchangeRate1_ID = "Base_ExchangeRate1_ID", Base_Unit_ID2 = "Base_Unit_ID2",
            Amortization_ExchangeRate1_ID = "Amortization_ExchangeRate1_ID";
    }

    /// <summary>The currencies (id, sign) and the spend places (ID, Description) of the mixed journal line, read when asked for.</summary>
    public static class cd
    {
        public static Utils.Definitions.TDataSetStruct CurrData { get { return DatabaseUtils.DBUtils.GetDataSet("SELECT id, sign FROM currency WHERE DELETED = 0 ORDER BY sign"); } }
        public static Utils.Definitions.TDataSetStruct ds_placeofspend_with_default { get { return DatabaseUtils.DBUtils.GetDataSet("SELECT ID, Description FROM spend_places WHERE DELETED = 0 ORDER BY Description"); } }
    }

    /// <summary>
    /// The order import's item classes and taxes: no file holds their query, so they are empty lists with the
    /// columns the import reads (the class combo's value and text, the tax code's rate and type).
    /// </summary>
    public static class DsMd
    {
        public static Utils.Definitions.TDataSetStruct dsItemClass = List(typeof(int), "Enter detail item code", typeof(string), "Detail item code"),
            dsTax = List(typeof(string), "taxCode", typeof(decimal), "taxRate", typeof(int), "taxType"), dsPayTypes = ima.TCache.Empty();

        static Utils.Definitions.TDataSetStruct List(params object[] typesAndNames)
        {
            var list = ima.TCache.Empty();
            for (int i = 0; i < typesAndNames.Length; i += 2)
                list.dataSet.Tables[0].Columns.Add((string)typesAndNames[i + 1], (System.Type)typesAndNames[i]);
            return list;
        }

        /// <summary>Reads the payment types again.</summary>
        public static void RefreshPayTypes()
        {
            dsPayTypes = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM a_payp_prediction_payment_type WHERE ppt_b_valid <> 0 ORDER BY ppt_code");
        }
    }

    /// <summary>
    /// The warehouses of every data catalog (dlgSelectWarehouseFromAllDb). {0}: the main
    /// database, {1}: the current data catalog; the catalog queries take the catalog's database,
    /// the user and a filter.
    /// </summary>
    public static class SQLString
    {
        public const string IMA_GetWareHouses = "SELECT c.ID, c.DbName AS IMAWorkServerInstanceName, c.WorkEmplID FROM {0}.csttenants c WHERE c.ID <> {1} ORDER BY c.ID";
        public const string CatalogAll = "SELECT ID AS Warehouse_ID, Name AS WarehouseName FROM {0}.warehouse WHERE DELETED = 0{1} ORDER BY Name";
        public const string CatalogAccessibleToUser = "SELECT ID AS Warehouse_ID, Name AS WarehouseName FROM {0}.warehouse WHERE DELETED = 0 " +
            "AND ID IN (SELECT resourceparentid FROM {0}.acl_permissions WHERE resourcecategoryid = 1 AND userid = {1}){2} ORDER BY Name";
        public const string CatalogFilterBegin = " AND ID IN (", CatalogFilterEnd = ")";
        public const string InsertMainRecord = "INSERT INTO work_warehouses (Work_Warehouse_ID, Work_WarehouseName, Work_EmplID, IMAWorkServerInstanceName) " +
            "VALUES (@p_Work_Warehouse_ID, @p_Work_WarehouseName, @p_Work_EmplID, @p_IMAWorkServerInstanceName)";
    }

    /// <summary>The vehicle's sub-tables and their key columns.</summary>
    public static class Vehicle
    {
        public const string TABLE_NAME_T_VEHEMPLOYEES = "T_VehEmployees", TABLE_NAME_T_VEHFUELCARDS = "T_VehFuelCards",
            TABLE_NAME_T_VEHMONITORING = "T_VehMonitoring", TABLE_NAME_T_VEHSERVPAYMENTS = "T_VehServPayments";
        public const string VW_VEHEMPLOYEES = "ID", VW_VEHFUELCARDS = "ID", VW_VEHMONITORING = "ID", VW_VEHSERVPAYMENTS = "ID";
    }

    public static class VehServPaym
    {
        public const string TABLE_NAME_VEHSERVPAYMENTPARTS = "T_VehServPaymentParts";
    }

    /// <summary>The licence's modules that the user dialog shows options for (none without a licence that names them).</summary>
    public static class IMA_LicenseInfo1
    {
        public static bool AutoMultiCoefs { get { return System.Array.IndexOf(gv.ActiveModules, "AutoMultiCoefs") >= 0; } }
        public static bool ScanSheet { get { return System.Array.IndexOf(gv.ActiveModules, "ScanSheet") >= 0; } }
    }

    /// <summary>The kinds of products (the stock code's first part).</summary>
    public enum productType
    {
        Material = 1
    }

    /// <summary>The error text of the purchase expense dialog.</summary>
    public static class mcls
    {
        public static string strErrorText = "Error";
    }
}

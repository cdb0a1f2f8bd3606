namespace ima
{
    /// <summary>
    /// The SQL pieces, table and column names, tab names and messages with which
    /// dlgPurchaseInvoiceAddExpense books a purchase line's cost to a vehicle.
    /// </summary>
    public static partial class Strings
    {
        // The pieces its INSERT statements are put together from (@: MySQL's parameter marker).
        public const string stInsert = "INSERT ";
        public const string stInto = "INTO ";
        public const string stValues = " VALUES ";
        public const string stComma = ", ";
        public const string stDoublePoint = "@";
        public const string stRoundBracketLeft = "(";
        public const string stRoundBracketRight = ")";

        /// <summary>The vehicles' expenses and their columns.</summary>
        public const string stExpenses = "vehicle_expenses";
        public const string stExpensesVehicleID = "VehicleID";
        public const string stExpensesDescription1 = "Description1";
        public const string stExpensesDateExpenses = "DateExpenses";
        public const string stExpensesAmount = "Amount";
        public const string stExpensesMileage = "Mileage";
        public const string stExpensesMileageKm = "MileageKm";
        public const string stExpensesPartID = "PartID";
        public const string stExpensesTiresID = "TiresID";
        public const string stExpensesCompanyID = "CompanyID";
        public const string stExpensesDriverID = "DriverID";

        /// <summary>The vehicles' insurance contracts (dlgVehAssurrance) and their key.</summary>
        public const string stVehicleServiceMileage = "Assurances";
        public const string msMileage = "assuranceID";
        public const string msID = "ID";
        public const string stDesc = "Description";
        public const string stDoingDays = "DoingDays";
        public const string stAssuranceTypeName = "AssuranceTypeName";

        /// <summary>The names of the dialog's tab pages; the current one decides what the amount is booked as.</summary>
        public const string stTabPageExpenses = "tbpExpenses";
        public const string stTabPageIncomes = "tbpIncomes";
        public const string stTabPageServices = "tbpServices";
        public const string stTabPageMileage = "tbpMileage";
        public const string stTabPageOutCar = "tbpOutCar";
        public const string stTabPageAssuranceEx = "tbpAssuranceEx";
        public const string stTabPageInspectionsEx = "tbpInspectionsEx";
        public const string stTabPageServiceEx = "tbpServiceEx";
        public const string stTabPageGroundFee = "tbpGroundFee";
        public const string stTabPageParts = "tbpParts";
        public const string stTabPageTires = "tbpTires";

        public const string stFunctionError = "[error occurred]";
        public const string stPartsError = "ApyAddParts: ";
        public const string stTiresError = "ApyAddTires: ";
        public const string stGroundFeeError = "ApyAddGroundFee: ";
        public const string stInspectionsError = "ApyAddInspectionsEx: ";
        public const string stAssuranceError = "ApyAddAssuranceEx: ";
        public const string stMileageError = "ApyAddMileage: ";
        public const string msErrorRefreshGridOperation = "RefreshpGridServices: ";
        public const string msErrorRefreshGridAssurance = "RefreshpGriAssurance: ";
        public const string msErrorAddAssurance = "pToolButton4_Click: ";
    }
}

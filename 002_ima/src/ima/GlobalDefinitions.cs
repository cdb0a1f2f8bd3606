namespace ima
{
    /// <summary>
    /// The amounts of a tour booking (TourAmounts, edited one by one in dlgTourBookAmountEdit) as
    /// dlgTourBookAmounts lists, locks and deletes them, and its log prefixes.
    /// </summary>
    public static class GlobalDefinitions
    {
        /// <summary>The definitions of the accounting without amortization (frmAccountingWithoutAmort's combo: mySql, WPAH).</summary>
        public static Utils.Definitions.TDataSetStruct selectDefinitions
        {
            get { return DatabaseUtils.DBUtils.GetDataSet("SELECT ID AS mySql, Name AS WPAH FROM accounting_definitions ORDER BY Name"); }
        }

        public const string GetHeaderDataSet = "SELECT * FROM TourAmounts WHERE BookID = ";
        public const string EntityTourBookAmounts = "TourAmounts";
        public const string TableTourBookAmounts = "RecID";
        public const string OnErrorLoadHeaderQuery = "dlgTourBookAmounts LoadData: ";
        public const string OnErrorFunction = "dlgTourBookAmounts ModifyData: ";

        // A vehicle's service intervals by work hours (dlgVehServiceWorkHour): the table, its
        // columns (WorkHours is also the dialog's caption) and the right checked on it.
        public const string cContractTableName = "tblvehserviceworkhour";
        public const string cContractWHID = "ID";
        public const string cContractVehicleID = "VehicleID";
        public const string cContractDescPrice = "WorkHours";
        public const string cCommonActive = "Active";
        public const string cContractOnlyImportant = "OnlyImportant";
        public const string cContractShowIfNoRec = "ShowIfNoRec";

        /// <summary>
        /// The page code of the rights on a table: "table" and its name.
        /// </summary>
        public static string TableToTableNo(string tableName)
        {
            return "table" + tableName;
        }
    }
}

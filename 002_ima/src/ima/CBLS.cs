namespace ima
{
    /// <summary>
    /// Code lists of the employees' driving licences.
    /// </summary>
    public static class CBLS
    {
        /// <summary>
        /// The limitations of an employee's driving licence category (dlgSelectDrivingLicenseLimit,
        /// from dlgDrivingLicense): the table EmplDrivLicLimit, one row per category and limitation;
        /// the limitations themselves are DrivingLicenseLimit's rows.
        /// </summary>
        public static class DrivingLicenseLimit
        {
            public const string TableName = "EmplDrivLicLimit";
            public const string ID = "ID";
            /// <summary>The key of the table (its new rows' key is read back by it).</summary>
            public const string PKV = ID;
            public const string DLCategoryID = "EmplDrivingLicenseCategoryID";
            /// <summary>The limitation of a row, as its id column and parameter (LimitID) and as the value read back (RecID).</summary>
            public const string LimitID = "DrivingLicenseLimitID";
            public const string RecID = LimitID;
            /// <summary>The limitation's name, the combo's text.</summary>
            public const string Value = "DrivingLicenseLimit";
            /// <summary>The limitations the combo offers.</summary>
            public const string SelectLimits = "SELECT DrivingLicenseLimitID, DrivingLicenseLimit, DrivingLicenseLimitDescription FROM DrivingLicenseLimit WHERE DELETED = 0 ORDER BY DrivingLicenseLimit";
            public const string InsertStr = "INSERT INTO EmplDrivLicLimit (EmplDrivingLicenseCategoryID, DrivingLicenseLimitID) VALUES (@EmplDrivingLicenseCategoryID, @DrivingLicenseLimitID)";
            /// <summary>The update (" ID=" and the row's key appended).</summary>
            public const string UpdateStr = "UPDATE EmplDrivLicLimit SET EmplDrivingLicenseCategoryID = @EmplDrivingLicenseCategoryID, DrivingLicenseLimitID = @DrivingLicenseLimitID WHERE";
        }
    }
}

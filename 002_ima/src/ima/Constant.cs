namespace ima
{
    /// <summary>
    /// A vehicle's periodic technical inspections (dlgVehPTI, from dlgVehicle's inspection grid):
    /// the table vehiclepti, its columns (whose names the dialog also shows as its captions), its
    /// SQL and its messages.
    /// </summary>
    public static class Constant
    {
        public const string Title = "Technical inspection";
        public const string Table = "vehiclepti";
        public const string ID = "ID";
        public const string fName = "Name";
        public const string fReviewDate = "ReviewDate";
        public const string fExpirationDate = "ExpirationDate";
        public const string fValue = "Value";
        public const string fVehicleID = "VehicleID";
        public const string allFields = ID + ", " + fName + ", " + fReviewDate + ", " + fExpirationDate + ", " + fValue + ", " + fVehicleID;
        /// <summary>The table the insert writes (its new key is read back from it).</summary>
        public const string CommandNameInsert = Table;
        /// <summary>@f01 name, @f02 review date, @f03 expiration date, @f04 the vehicle, @f05 the cost.</summary>
        public const string insertCommand = "insert into " + Table + " (" + fName + ", " + fReviewDate + ", " + fExpirationDate + ", " + fVehicleID + ", " + fValue + ") values (@f01, @f02, @f03, @f04, @f05)";
        /// <summary>The right of the vehicle form that opens the inspections (as dlgVehTire's).</summary>
        public const string RightFormBoss = "VehicleMenage";
        public const string msgNoPermisson = "You have no right to add vehicle data.";
        public const string msgRequired = "Please fill in the name.";
    }
}

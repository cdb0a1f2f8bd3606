namespace ima
{
    /// <summary>
    /// Names of the tables and columns that the dialogs build their SQL from.
    /// </summary>
    public static partial class DBTables
    {
        // the work done on a vehicle at a service (dlgVehicleServiceWorkDone)
        public const string VehicleServiceWorkDone = "VehicleServiceWorkDone";
        public const string VehicleServiceWorkDoneTable = VehicleServiceWorkDone;
        public const string VehicleServiceWorkDoneID = "ID";
        public const string VehicleServiceWorkDoneUserID = "UserID";
        public const string VehicleServiceWorkDoneWorkDone = "WorkDone";

        // the master data type of the salary offices (dlgEmplWorkRel)
        public const string tn_SalarOfficesView = "SalarOfficesView";
    }
}

namespace ima
{
    /// <summary>The table and column names of the vehicle tractions (frmVehicleTraction, as dlgVehTraction writes them).</summary>
    public static class cDBDefinitions
    {
        public const string Table_VehicleTraction = "tbveh_traction";
        public const string Table_VehicleTraction_ID = "ID";
    }
}

namespace ima
{
    /// <summary>
    /// The names whose rights the asset dialogs check ("table" + the name: the right on that table).
    /// </summary>
    public static class GlobalVars
    {
        /// <summary>The leases of the vehicles (dlgVehLeasing).</summary>
        public const string Asset_GroceryMaintenance = "VEHLEASING";
    }
}

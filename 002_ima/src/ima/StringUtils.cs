namespace ima
{
    /// <summary>
    /// Texts and query heads that the dialogs put together.
    /// </summary>
    public static class StringUtils
    {
        /// <summary>
        /// A labelled value: the label (translated) and the value, e.g. "eCode 12".
        /// </summary>
        public static string MakeString(string label, int value)
        {
            return Utils.pLanguageClass.lngMain.TranslateOneValue(label) + " " + value.ToString();
        }

        /// <summary>
        /// The head of the query of a vehicle's rows of the table: the vehicle's id is appended
        /// (dlgVehicle's grids).
        /// </summary>
        public static string GetTableSelect(string tableName)
        {
            return "SELECT * FROM " + tableName + " WHERE VehicleID = ";
        }
    }
}

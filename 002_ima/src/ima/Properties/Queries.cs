namespace ima.Properties
{
    /// <summary>
    /// The queries of the location and post code lists' edit dialogs (dlgLocation, dlgPostCode):
    /// the key field, the record by its key (appended), the insert and the update (its key
    /// appended), with the dialogs' parameters.
    /// </summary>
    internal static class Queries
    {
        internal const string MgtLocation = "ID";
        internal const string MgtLocationGet = "SELECT * FROM MgtLocation WHERE ID = ";
        internal const string MgtLocationSet = "INSERT INTO MgtLocation (IMANumber, Name) VALUES (@IMANumber, @Name)";
        internal const string MgtLocationSetDefault = "UPDATE MgtLocation SET IMANumber = @IMANumber, Name = @Name WHERE ID = ";

        internal const string MgtPostCode = "ID";
        internal const string MgtPostCodeGet = "SELECT * FROM MgtPostCode WHERE ID = ";
        internal const string MgtPostCodeSet = "INSERT INTO MgtPostCode (Code) VALUES (@Code)";
        internal const string MgtPostCodeSetDefault = "UPDATE MgtPostCode SET Code = @Code WHERE ID = ";
    }
}

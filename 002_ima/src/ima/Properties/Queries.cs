namespace ima.Properties
{
    /// <summary>
    /// The queries of the location and post code lists' edit dialogs (dlgLocation, dlgPostCode):
    /// the key field, the record by its key (appended), the insert and the update (its key
    /// appended), with the dialogs' parameters. dlgPostCode reads its table's name and its code
    /// column from one resource, so the post code's column is named as its table.
    /// </summary>
    internal static class Queries
    {
        internal const string MgtLocation = "ID";
        internal const string MgtLocationGet = "SELECT * FROM MgtLocation WHERE ID = ";
        internal const string MgtLocationSet = "INSERT INTO MgtLocation (IMANumber, Name) VALUES (@IMANumber, @Name)";
        internal const string MgtLocationSetDefault = "UPDATE MgtLocation SET IMANumber = @IMANumber, Name = @Name WHERE ID = ";

        internal const string MgtPostCode = "ID";
        internal const string MgtPostCodeGet = "SELECT * FROM MgtPostCode WHERE ID = ";
        internal const string MgtPostCodeSet = "INSERT INTO MgtPostCode (MgtPostCode, CityID) VALUES (@Code, @CityID)";
        internal const string MgtPostCodeSetDefault = "UPDATE MgtPostCode SET MgtPostCode = @Code, CityID = @CityID WHERE ID = ";
    }
}

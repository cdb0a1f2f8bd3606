namespace ima.UserControls
{
    public partial class ucFilterWarehouse
    {
        /// <summary>
        /// The warehouse list (table warehouse) as ID and Description, the columns that the
        /// list of the other users (user_warehouses) gives too.
        /// </summary>
        static class TWarehouseStruct
        {
            public const string tableName = "warehouse";
            public const string db_ID = "ID";
            public const string db_Description = "Description";
            public const string Fields = "ID, Name AS Description";
        }
    }
}

namespace ima
{
    /// <summary>Queries of the service document serials (servicedocserials) that dlgServiceDocSerials lists.</summary>
    public static class DBFunctions
    {
        /// <summary>
        /// The serials of an item in a warehouse that no service document line holds yet (sdocl_ID empty),
        /// in the columns of servicedocserials, ordered by serial.
        /// </summary>
        public static Utils.Definitions.TDataSetStruct GetDataSerialsNotSet(int warehouseID, int itemID)
        {
            return DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM servicedocserials WHERE sdocl_ID IS NULL AND warehouse_id = @warehouse AND item_id = @item ORDER BY serialItemSerial",
                new MySql.Data.MySqlClient.MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@warehouse", warehouseID), DatabaseUtils.DBUtils.GetDBParamInt32("@item", itemID) });
        }
    }
}

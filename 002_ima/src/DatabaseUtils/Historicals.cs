namespace DatabaseUtils
{
    /// <summary>
    /// The inserts of an item's serial number and of its history rows (who got it on which
    /// purchase or sales line), with the parameters dlgEditSerialNr gives.
    /// </summary>
    public static class Historicals
    {
        public const string INSERT_TPL_INTO_ITEM_SERIAL_NR =
            "INSERT INTO item_serial_number (vehicle_type_DLL_ID, pl_id, sl_id, item_id, serial_number, factory_number) " +
            "VALUES (?vehicle_type_DLL_ID, ?pl_id, ?sl_id, ?item_id, ?serial_number, ?factory_number)";

        public const string INSERT_INTO_ITEM_SERIAL_NR_HISTORIES =
            "INSERT INTO item_serial_number_histories (item_serial_number_ID, vehicle_type_DLL_ID, pl_id, sl_id) " +
            "VALUES (?item_serial_number_ID, ?vehicle_type_DLL_ID, ?pl_id, ?sl_id)";
    }
}

namespace ima
{
    /// <summary>
    /// The warehouse combo of dlgSelectWarehouse: its id column (sqlGetComboWarehouses), its name
    /// column (titled Messages.Mess.cSelectWarehouse) and its queries, which leave out the deleted
    /// warehouses and add the caller's filter (an "AND ..." of the warehouse w, or "").
    /// </summary>
    public static class SQLFile
    {
        public const string sqlGetComboWarehouses = "ID";

        /// <summary>Every warehouse ({0}: the filter).</summary>
        public static readonly string sqlGetComboWarehouses_filter_noRigths =
            "SELECT w.ID AS `" + sqlGetComboWarehouses + "`, w.Name AS `" + Messages.Mess.cSelectWarehouse + "` FROM warehouse w WHERE w.DELETED = 0 {0} ORDER BY w.Name";

        /// <summary>The warehouses of the user {0} (user_warehouses; {1}: the filter).</summary>
        public static readonly string sqlGetComboWarehouses_filter =
            "SELECT w.ID AS `" + sqlGetComboWarehouses + "`, w.Name AS `" + Messages.Mess.cSelectWarehouse + "` FROM warehouse w INNER JOIN user_warehouses uw ON uw.warehouse_id = w.ID AND uw.user_id = {0} WHERE w.DELETED = 0 {1} ORDER BY w.Name";
    }
}

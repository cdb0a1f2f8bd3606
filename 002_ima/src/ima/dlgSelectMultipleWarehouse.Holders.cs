namespace ima
{
    /// <summary>
    /// The warehouse lists of dlgSelectMultipleWarehouse (its only user): the warehouses a user may
    /// count ({0}: the user's ID, {1}: the caller's filter, an "AND ..." on the warehouse w, or ""),
    /// each with its zero_quantity flag (whether the inventory takes the items without stock; the
    /// dialog's toolbar sets it, off at first).
    /// </summary>
    internal static class IMA_Views
    {
        /// <summary>The warehouses of user {0} (user_warehouses) that are not deleted; {1}: the filter.</summary>
        public const string data_import_files_accessible =
            "SELECT w.ID, w.Name AS name, 0 AS zero_quantity FROM warehouse w " +
            "INNER JOIN user_warehouses uw ON uw.warehouse_id = w.ID AND uw.user_id = {0} " +
            "WHERE IFNULL(w.DELETED, 0) = 0 {1} ORDER BY w.Name";

        /// <summary>Every warehouse not deleted (a support user sees all); {0}: the filter.</summary>
        public const string support_data_import_files_accessible =
            "SELECT w.ID, w.Name AS name, 0 AS zero_quantity FROM warehouse w " +
            "WHERE IFNULL(w.DELETED, 0) = 0 {0} ORDER BY w.Name";
    }

    /// <summary>The warehouse group tree of dlgSelectMultipleWarehouse.</summary>
    internal static class IMA_Queries
    {
        /// <summary>
        /// Every warehouse group (wh_groups: ID, parent_group_id, -1 for a top group) with its name in
        /// the language {0} (wh_group_names), or its own name where that language has none.
        /// </summary>
        public const string wh_group_with_empty_lines =
            "SELECT g.ID, IFNULL(g.parent_group_id, -1) AS parent_group_id, COALESCE(NULLIF(t.name, ''), g.name) AS name " +
            "FROM wh_groups g LEFT JOIN wh_group_names t ON t.group_id = g.ID AND t.language_id = {0} ORDER BY name";
    }

    /// <summary>The column names and criteria of the warehouse group tree.</summary>
    internal static class XC
    {
        /// <summary>The id column of the groups (and of the added top nodes).</summary>
        public const string FName_id = "ID";

        /// <summary>The "all warehouses" top node (no item filter).</summary>
        public const int allWHGroupRecordID = -2;

        /// <summary>
        /// The "all warehouses, quantities not in place" node (-3): a row filter of the inventory's
        /// stock (frmStockInventory.rsRGetMovement2) that keeps the stock lying outside the item's
        /// own warehouse (group_warehouse_id), items without one included.
        /// </summary>
        public const string difGroupWhenWHDiffOfItemBinCriteria = "ISNULL(group_warehouse_id, -1) <> WarehouseID";

        /// <summary>
        /// The "packer locations" node (-4): the stock of the items that have a warehouse of their own
        /// and lie elsewhere (what the packers have to move).
        /// </summary>
        public const string difGroupWhenWHDiffOfItemBinLocationCriteria = "group_warehouse_id IS NOT NULL AND group_warehouse_id <> WarehouseID";
    }
}

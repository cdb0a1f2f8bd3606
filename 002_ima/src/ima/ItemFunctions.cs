using MySql.Data.MySqlClient;

namespace ima {
  /// <summary>Single values of an item.</summary>
  public static class ItemFunctions {
    /// <summary>
    /// The items (cItems) that meet the condition (ItemsData.GetItemsFilter), by name: ID, cName and their
    /// default unit ID_Units, as the service document's material line lists them.
    /// </summary>
    public static Utils.Definitions.TDataSetStruct GetItemsDS(string filter) {
      return DatabaseUtils.DBUtils.GetDataSet("SELECT cItems.ID, cItems.cName, cItems.ID_Units FROM cItems" + (string.IsNullOrEmpty(filter) ? "" : " WHERE " + filter) + " ORDER BY cItems.cName");
    }

    /// <summary>
    /// The quantity of the item in stock in the warehouse, in the item's base unit (cStock, the sum of its
    /// rows); 0 when there is none or the query fails (logged).
    /// </summary>
    public static decimal CalcFactorRecToBase2(int itemID, int warehouseID) {
      Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT IFNULL(SUM(Quantity), 0) FROM cStock WHERE ID_cItems = @item AND ID_cWarehouses = @warehouse",
        new MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@item", itemID), DatabaseUtils.DBUtils.GetDBParamInt32("@warehouse", warehouseID) });
      if (ds.BasePackage.Result != 0) {
        FileUtils.WriteInLogIMA("ItemFunctions.CalcFactorRecToBase2: " + ds.BasePackage.LogMessage);
        return 0;
      }
      return ds.dataSet.Tables[0].Rows.Count == 0 ? 0 : ima.FinFunc.GetObjValDecimal(ds.dataSet.Tables[0].Rows[0][0], 0);
    }

    /// <summary>
    /// The item's code, which the item list keeps as the label code of its row (ucItems); "" when the item has none
    /// or the query fails (logged).
    /// </summary>
    public static string GetValID(string itemTable, int itemID) {
      Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT Code FROM " + itemTable + " WHERE ID = @ID",
        new MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@ID", itemID) });
      if (ds.BasePackage.Result != 0) {
        FileUtils.WriteInLogIMA("ItemFunctions.GetValID: " + ds.BasePackage.LogMessage);
        return "";
      }
      return ds.dataSet.Tables[0].Rows.Count == 0 ? "" : ds.dataSet.Tables[0].Rows[0]["Code"].ToString();
    }
  }
}

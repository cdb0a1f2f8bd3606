using MySql.Data.MySqlClient;

namespace ima {
  /// <summary>Single values of an item.</summary>
  public static class ItemFunctions {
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

using MySql.Data.MySqlClient;

namespace ima {
  /// <summary>The price lists' rules.</summary>
  public static class PriceListFunctions {
    /// <summary>
    /// Whether the item stands in a price list of a lower category than its own (pricelistitems in pricelists), which
    /// only a support user may break by deleting the item (ucItems). A failed query (logged) counts as used.
    /// </summary>
    public static bool usedInPricelistWithLowerCategory(int itemID) {
      Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(
        "SELECT COUNT(*) AS cnt FROM pricelistitems pi INNER JOIN pricelists p ON p.ID = pi.PriceListID INNER JOIN items i ON i.ID = pi.ItemID " +
        "WHERE pi.ItemID = @item AND p.Category < i.Category",
        new MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@item", itemID) });
      if (ds.BasePackage.Result != 0) {
        FileUtils.WriteInLogIMA("PriceListFunctions.usedInPricelistWithLowerCategory: " + ds.BasePackage.LogMessage);
        return true;
      }
      return System.Convert.ToInt32(ds.dataSet.Tables[0].Rows[0]["cnt"]) > 0;
    }
  }
}

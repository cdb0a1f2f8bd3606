using MySql.Data.MySqlClient;

namespace ima {
  /// <summary>
  /// The items that a document line may take (dlgItemsToOrder): id and item_name of the items not deleted, by
  /// name. A group or item of -1 limits nothing; the partner and the kind of delivery letter do not limit them
  /// (every item may come in).
  /// </summary>
  public static class ItemsData {
    /// <summary>The condition on cItems of the items a service document's material line may take: those not deleted.</summary>
    public static string GetItemsFilter() {
      return "IFNULL(cItems.Deleted, 0) = 0";
    }

    public static Utils.Definitions.TDataSetStruct GetItemsDS(SysEnums.seDeliveryLetterType type, int partnerID, int warehouseID, int groupID, int itemID) {
      return DatabaseUtils.DBUtils.GetDataSet(
        "SELECT id, name AS item_name FROM item WHERE DELETED = 0 AND (@group = -1 OR itemgroupid = @group) AND (@item = -1 OR id = @item) ORDER BY name",
        new MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@group", groupID), DatabaseUtils.DBUtils.GetDBParamInt32("@item", itemID) });
    }
  }

  /// <summary>
  /// The search of an item by what the user types (dlgItemsToOrder): the items not deleted whose name holds the
  /// text, with their id (also as ItemID, dlgFoundItems' key), item_name and type (v_type_id).
  /// </summary>
  public static class sellItems {
    public static Utils.Definitions.TDataSetStruct FindSellItems(string text, SysEnums.seDeliveryLetterType type, string warehouse, bool withServices) {
      return DatabaseUtils.DBUtils.GetDataSet(
        "SELECT id, id AS ItemID, name AS item_name, typeid AS v_type_id FROM item WHERE DELETED = 0 AND name LIKE CONCAT('%', @text, '%') ORDER BY name",
        new MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamString("@text", text ?? "") });
    }
  }
}

using MySql.Data.MySqlClient;

namespace ima {
  /// <summary>
  /// Delivery letters as lists. The inventory's real amount (dlgInventorySetRealAmount) offers the units of
  /// measure in which delivery letters of a kind carry items.
  /// </summary>
  public static class DeliveryLetterFuncs {
    /// <summary>
    /// The units of measure (IMA_ItemUnitOfMeasureID, Description, CoefficientComb: 1 for an item's base unit)
    /// on the lines of the delivery letters of this type; a partner, item, warehouse or inventory of -1 limits
    /// nothing.
    /// </summary>
    public static Utils.Definitions.TDataSetStruct GetDeliveryLetters(SysEnums.seDeliveryLetterType type, int partnerID, int itemID, int warehouseID, int inventoryID) {
      return DatabaseUtils.DBUtils.GetDataSet(
        "SELECT DISTINCT u.IMA_ItemUnitOfMeasureID, u.Description, u.CoefficientComb FROM ima_itemunitofmeasure u " +
        "INNER JOIN ima_deliveryletterline l ON l.IMA_ItemUnitOfMeasureID = u.IMA_ItemUnitOfMeasureID " +
        "INNER JOIN ima_deliveryletter d ON d.ID = l.DeliveryLetterID " +
        "WHERE d.TypeID = @type AND (@partnerID = -1 OR d.PartnerID = @partnerID) AND (@itemID = -1 OR l.ItemID = @itemID) " +
        "AND (@warehouseID = -1 OR d.WarehouseID = @warehouseID) AND (@inventoryID = -1 OR d.ImaInventoryID = @inventoryID) ORDER BY u.Description",
        new MySqlParameter[] {
          DatabaseUtils.DBUtils.GetDBParamInt32("@type", (int)type), DatabaseUtils.DBUtils.GetDBParamInt32("@partnerID", partnerID),
          DatabaseUtils.DBUtils.GetDBParamInt32("@itemID", itemID), DatabaseUtils.DBUtils.GetDBParamInt32("@warehouseID", warehouseID),
          DatabaseUtils.DBUtils.GetDBParamInt32("@inventoryID", inventoryID) });
    }
  }
}

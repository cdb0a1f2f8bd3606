using MySql.Data.MySqlClient;

namespace ima {
  /// <summary>
  /// The stock alarm limits (percentages), by kind: an item group's maximum is kind 5 and its minimum kind 0
  /// (xItemGroup's MaxAlarmPerc and MinAlarmPerc), an item's are kinds 6 and 1 (dlgItemGroup). The limits of items,
  /// warehouses and partners stand in alarmvalues, one row per item, warehouse, group, partner (-1: none) and kind.
  /// Both run in the caller's transaction.
  /// </summary>
  public static class AlarmFunctions {
    /// <summary>
    /// Sets the limit of this kind for the item, warehouse, group and partner (-1: none); an empty value clears it.
    /// A group's own limit (no item, warehouse or partner) is the group's column.
    /// </summary>
    public static void UpdateAlarmValues(int itemID, int warehouseID, int groupID, int partnerID, string value, int alarmType) {
      System.Data.Common.DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
      bool cleared = string.IsNullOrEmpty(value) || value.Trim() == "";
      if (itemID == -1 && warehouseID == -1 && partnerID == -1 && groupID != -1 && (alarmType == 5 || alarmType == 0)) {
        cmd.CommandText = "UPDATE xItemGroup SET " + (alarmType == 5 ? "MaxAlarmPerc" : "MinAlarmPerc") + " = @value WHERE ID = @group";
      } else {
        cmd.CommandText = "DELETE FROM alarmvalues WHERE ItemID = @item AND WarehouseID = @warehouse AND GroupID = @group AND PartnerID = @partner AND AlarmType = @type";
        if (!cleared)
          cmd.CommandText += "; INSERT INTO alarmvalues (ItemID, WarehouseID, GroupID, PartnerID, AlarmType, Value) VALUES (@item, @warehouse, @group, @partner, @type, @value)";
      }
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@item", itemID));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@warehouse", warehouseID));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@group", groupID));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@partner", partnerID));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@type", alarmType));
      cmd.Parameters.Add(cleared ? DatabaseUtils.DBUtils.GetDBParameter("@value", System.Data.DbType.Decimal, System.DBNull.Value) : DatabaseUtils.DBUtils.GetDBParamDecimal("@value", value));
      cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
      cmd.ExecuteNonQuery();
    }

    /// <summary>
    /// Gives each item of the group (xItemGroupLink) the group's limit as its own: kind 6 takes the group's maximum,
    /// kind 1 its minimum.
    /// </summary>
    public static void Update_Alarm_Values(int groupID, int itemAlarmType) {
      System.Data.Common.DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
      cmd.CommandText = "DELETE a FROM alarmvalues a INNER JOIN xItemGroupLink k ON k.ItemID = a.ItemID WHERE k.GroupID = @group AND a.WarehouseID = -1 AND a.GroupID = -1 AND a.PartnerID = -1 AND a.AlarmType = @type; " +
        "INSERT INTO alarmvalues (ItemID, WarehouseID, GroupID, PartnerID, AlarmType, Value) SELECT k.ItemID, -1, -1, -1, @type, " +
        (itemAlarmType == 6 ? "g.MaxAlarmPerc" : "g.MinAlarmPerc") + " FROM xItemGroupLink k INNER JOIN xItemGroup g ON g.ID = k.GroupID WHERE k.GroupID = @group";
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@group", groupID));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@type", itemAlarmType));
      cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
      cmd.ExecuteNonQuery();
    }
  }
}

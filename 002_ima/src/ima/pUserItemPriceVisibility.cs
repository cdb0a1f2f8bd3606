using MySql.Data.MySqlClient;

namespace ima {
  /// <summary>
  /// Which item groups' prices each user may see (UserItemPriceVisibility: a row per user and item group). The item
  /// list drops a deleted group from the users' lists.
  /// </summary>
  public static class pUserItemPriceVisibility {
    /// <summary>Whether prices are shown per user, i.e. some user has a list of item groups.</summary>
    public static bool isForUsers() {
      Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT COUNT(*) AS cnt FROM UserItemPriceVisibility");
      return ds.BasePackage.Result == 0 && System.Convert.ToInt32(ds.dataSet.Tables[0].Rows[0]["cnt"]) > 0;
    }

    /// <summary>Drops the item group from the lists of the users given (comma-separated IDs; empty: every user).</summary>
    public static void removeItemGroup(int itemGroupID, string userIDs) {
      string sql = "DELETE FROM UserItemPriceVisibility WHERE ItemGroupID = @group";
      if (!string.IsNullOrEmpty(userIDs)) sql += " AND FIND_IN_SET(UserID, @users)";
      System.Data.Common.DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
      cmd.CommandText = sql;
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@group", itemGroupID));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@users", userIDs ?? ""));
      cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
      cmd.ExecuteNonQuery();
    }
  }
}

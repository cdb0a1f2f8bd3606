using MySql.Data.MySqlClient;

namespace ima {
  /// <summary>The item groups' rules (dlgItemGroup).</summary>
  public static class ItemGroupFunctions {
    /// <summary>
    /// Whether the group may bear the name it now has (read in the caller's transaction): a renamed group whose
    /// items (xItemGroupLink) stand on delivery lines (dl_lines) may not.
    /// </summary>
    public static bool CanRenameGroup(int groupID, string originalName) {
      global::Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(
        "SELECT g.Descriptio, (SELECT COUNT(*) FROM xItemGroupLink k INNER JOIN dl_lines l ON l.ItemID = k.ItemID WHERE k.GroupID = g.ID) AS Used FROM xItemGroup g WHERE g.ID = @ID",
        new MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@ID", groupID) });
      if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return true;
      System.Data.DataRow row = ds.dataSet.Tables[0].Rows[0];
      if (row["Descriptio"].ToString() == (originalName ?? "")) return true;
      return System.Convert.ToInt32(row["Used"]) == 0;
    }
  }
}

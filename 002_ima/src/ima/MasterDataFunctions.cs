using MySql.Data.MySqlClient;

namespace ima {
  /// <summary>The global master data's checks (dlgGlobalMasterData).</summary>
  public static class MasterDataFunctions {
    /// <summary>
    /// -1 when another row of the row's master data type holds the row's Data, unless the row keeps the value
    /// it was opened with (loadedData); 0 otherwise. Reads in the caller's transaction, so it sees what the
    /// caller has just written.
    /// </summary>
    public static int FieldDuplicatedMasterData(int recID, string loadedData) {
      global::Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(
        "SELECT m.Data, (SELECT COUNT(*) FROM m_globalmasterdata o WHERE o.MasterDataTypeID = m.MasterDataTypeID AND o.Data = m.Data AND o.ID <> m.ID) AS Others FROM m_globalmasterdata m WHERE m.ID = @ID",
        new MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@ID", recID) });
      if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return 0;
      System.Data.DataRow row = ds.dataSet.Tables[0].Rows[0];
      if (row["Data"].ToString() == (loadedData ?? "")) return 0;
      return System.Convert.ToInt32(row["Others"]) > 0 ? -1 : 0;
    }
  }
}

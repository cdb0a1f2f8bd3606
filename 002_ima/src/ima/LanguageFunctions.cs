using MySql.Data.MySqlClient;

namespace ima {
  /// <summary>Texts of master data in the user's language.</summary>
  public static class LanguageFunctions {
    /// <summary>
    /// Stores the record's text in the user's language, in the table's language table (&lt;table&gt;typelang:
    /// MasterDataID, LanguageID, MasterDataName), in the caller's transaction. False when another record holds the
    /// same text in that language (nothing is stored then) or the write fails.
    /// </summary>
    public static bool SaveInSecondLanguage(string tableName, int recID, string text) {
      string langTable = tableName + "typelang";
      int language = GV.gv.UserData.LanguageID;
      global::Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(
        "SELECT MasterDataID FROM " + langTable + " WHERE LanguageID = @language AND MasterDataName = @text",
        new MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@language", language), DatabaseUtils.DBUtils.GetDBParamString("@text", text) });
      if (ds.BasePackage.Result != 0) return false;
      bool exists = false;
      foreach (System.Data.DataRow row in ds.dataSet.Tables[0].Rows) {
        if (System.Convert.ToInt32(row["MasterDataID"]) != recID) return false;
        exists = true;
      }
      if (exists) return true;
      try {
        System.Data.Common.DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
        cmd.CommandText = "DELETE FROM " + langTable + " WHERE MasterDataID = @ID AND LanguageID = @language; " +
          "INSERT INTO " + langTable + " (MasterDataID, LanguageID, MasterDataName) VALUES (@ID, @language, @text)";
        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@ID", recID));
        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@language", language));
        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@text", text));
        cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
        cmd.ExecuteNonQuery();
        return true;
      } catch (System.Exception ex) {
        FileUtils.WriteInLogIMA("LanguageFunctions.SaveInSecondLanguage: " + ex.Message);
        return false;
      }
    }
  }
}

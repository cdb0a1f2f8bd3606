using MySql.Data.MySqlClient;

namespace ima {
  /// <summary>
  /// The names of records in the user's language (dlgSelectServiceDocLine names a line's item by it): a row of
  /// translations per table, record and language.
  /// </summary>
  public static class Translations {
    /// <summary>The record's text in the user's language; "" when there is none or the query fails (logged).</summary>
    public static string GetText(string tableName, int recordID) {
      global::Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(
        "SELECT Text FROM translations WHERE TableName = @table AND RecordID = @record AND LanguageID = @language",
        new MySqlParameter[] {
          DatabaseUtils.DBUtils.GetDBParamString("@table", tableName), DatabaseUtils.DBUtils.GetDBParamInt32("@record", recordID),
          DatabaseUtils.DBUtils.GetDBParamInt32("@language", GV.gv.UserData.LanguageID) });
      if (ds.BasePackage.Result != 0) {
        FileUtils.WriteInLogIMA("Translations.GetText: " + ds.BasePackage.LogMessage);
        return "";
      }
      return ds.dataSet.Tables[0].Rows.Count == 0 ? "" : ds.dataSet.Tables[0].Rows[0]["Text"].ToString();
    }
  }
}

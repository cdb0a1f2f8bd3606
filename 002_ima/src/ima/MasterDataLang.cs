using MySql.Data.MySqlClient;

namespace ima {
  /// <summary>
  /// The names of master data groups and types in the languages (dlgGlobalMasterDataGroup): the caption of a record in
  /// &lt;table&gt;Language (FieldID, LangID, Caption), as dlgGlobalmasterDataTypeLang edits them.
  /// </summary>
  public static class MasterDataLang {
    /// <summary>Stores the record's caption in the user's language, in the caller's transaction.</summary>
    public static void SaveName(string tableName, int recID, string name) {
      System.Data.Common.DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
      cmd.CommandText = "DELETE FROM " + tableName + "Language WHERE FieldID = @ID AND LangID = @language; " +
        "INSERT INTO " + tableName + "Language (FieldID, LangID, Caption) VALUES (@ID, @language, @name)";
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@ID", recID));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@language", GV.gv.UserData.LanguageID));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@name", name));
      cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
      cmd.ExecuteNonQuery();
    }
  }
}

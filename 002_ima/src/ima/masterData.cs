using MySql.Data.MySqlClient;

namespace ima {
  /// <summary>Master data that other records name by their text.</summary>
  public static class masterData {
    /// <summary>The units of measure (um).</summary>
    public static class pUnitMeasurement {
      /// <summary>
      /// After a unit's captions are saved (umLanguage, dlgGlobalmasterDataTypeLang), the unit takes its caption in
      /// the default language as its name, in the caller's transaction. False when that fails (logged) or the unit
      /// has no caption in that language. The old name is the one the caller opened the unit with.
      /// </summary>
      public static bool RenameUM(int unitID, string oldName) {
        try {
          System.Data.Common.DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
          cmd.CommandText = "UPDATE um SET Name = (SELECT l.Caption FROM umLanguage l WHERE l.FieldID = @ID AND l.LangID = @language LIMIT 1) " +
            "WHERE ID = @ID AND EXISTS (SELECT 1 FROM umLanguage l WHERE l.FieldID = @ID AND l.LangID = @language)";
          cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@ID", unitID));
          cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@language", GV.gv.DefaultLangID));
          cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
          return cmd.ExecuteNonQuery() > 0;
        } catch (System.Exception ex) {
          FileUtils.WriteInLogIMA("masterData.pUnitMeasurement.RenameUM: " + ex.Message);
          return false;
        }
      }
    }
  }
}

using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// The names of records in the users' languages (tlbLanguageData: the record nID1 of the table
    /// tableName, the language nLangID, nLangID2 0, the name sName).
    /// </summary>
    public static partial class LanguageTable
    {
        /// <summary>
        /// Stores the record's name in the current user's language, in the caller's transaction;
        /// false when that fails.
        /// </summary>
        public static bool SaveNameToLangTable(string tableName, int id, string name)
        {
            try
            {
                System.Data.Common.DbCommand delete = DBUtils.CommandDelete();
                delete.CommandText = "DELETE FROM tlbLanguageData WHERE tableName = @tableName AND nID1 = @nID1 AND nLangID = @nLangID AND nLangID2 = 0";
                delete.Parameters.Add(DBUtils.GetDBParamString("tableName", tableName));
                delete.Parameters.Add(DBUtils.GetDBParamInt32("nID1", id));
                delete.Parameters.Add(DBUtils.GetDBParamInt32("nLangID", GV.gv.UserData.LanguageID));
                delete.Transaction = DBUtils.dbTransaction;
                delete.ExecuteNonQuery();

                System.Data.Common.DbCommand insert = DBUtils.CommandInsert();
                insert.CommandText = "INSERT INTO tlbLanguageData (tableName, nID1, nLangID, nLangID2, sName) VALUES (@tableName, @nID1, @nLangID, 0, @sName)";
                insert.Parameters.Add(DBUtils.GetDBParamString("tableName", tableName));
                insert.Parameters.Add(DBUtils.GetDBParamInt32("nID1", id));
                insert.Parameters.Add(DBUtils.GetDBParamInt32("nLangID", GV.gv.UserData.LanguageID));
                insert.Parameters.Add(DBUtils.GetDBParamString("sName", name));
                insert.Transaction = DBUtils.dbTransaction;
                insert.ExecuteNonQuery();
                return true;
            }
            catch (System.Exception ex)
            {
                FileUtils.WriteInLogIMA("LanguageTable.SaveNameToLangTable: " + ex.Message);
                return false;
            }
        }
    }
}

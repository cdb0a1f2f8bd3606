using System;
using DatabaseUtils;
using MySql.Data.MySqlClient;

namespace ima
{
    /// <summary>
    /// A record's text in the user's language, kept in the captions table that dlgGlobalmasterDataTypeLang edits for
    /// the same key: "{key}Language" (FieldID: the record, LangID: the language, Caption: the text).
    /// </summary>
    public static class clsLanguageText
    {
        /// <summary>
        /// Replaces the record's text in the user's language, in the caller's open transaction, if any. False when it
        /// can't be written.
        /// </summary>
        public static bool SaveText(string key, int recID, string text)
        {
            try
            {
                MySqlCommand cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "DELETE FROM " + key + "Language WHERE FieldID = @id AND LangID = @lang";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", recID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@lang", GV.gv.UserData.LanguageID));
                if (DBUtils.TransactionIsActive) cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO " + key + "Language (FieldID, LangID, Caption) VALUES (@id, @lang, @caption)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", recID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@lang", GV.gv.UserData.LanguageID));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@caption", text));
                if (DBUtils.TransactionIsActive) cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("clsLanguageText.SaveText: " + ex.Message);
                return false;
            }
        }
    }
}

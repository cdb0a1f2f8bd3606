using System;
using DatabaseUtils;
using MySql.Data.MySqlClient;

namespace ima.As
{
    /// <summary>
    /// Usage statistics (SettingsFromDB.SettMain_SaveUsageStatistics): per user and form code, how
    /// often the form was used and when last.
    /// </summary>
    public static class Statistics
    {
        /// <summary>
        /// Stamps the current user's use of the form now and, with CountUse, adds one to its count.
        /// A failed write is only logged.
        /// </summary>
        public static void ManageStatistics(string FormCode, bool CountUse)
        {
            try
            {
                MySqlCommand cmd = DBUtils.CommandGeneral();
                cmd.CommandText = string.Format("INSERT INTO {0}.usage_statistics (UserID, FormCode, UseCount, LastUse) VALUES (?UserID, ?FormCode, ?UseCount, NOW()) ON DUPLICATE KEY UPDATE UseCount = UseCount + ?UseCount, LastUse = NOW()", GV.gv.IMA_MainDBName);
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("UserID", GV.gv.UserData.ID));
                cmd.Parameters.Add(DBUtils.GetDBParamString("FormCode", FormCode));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("UseCount", CountUse ? 1 : 0));
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Statistics.ManageStatistics: " + ex.Message);
            }
        }
    }
}

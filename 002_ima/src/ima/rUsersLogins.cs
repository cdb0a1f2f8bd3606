using System;
using System.Data.Common;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// The usage record of the login (loglogins in the main database): when the user began working
    /// in the data catalog and when the usage ended, which the login history lists. The main
    /// window ends it after the inactivity minutes (EndUsage) and starts a new one when the user
    /// is active again or the computer wakes up (ResetLoginrecord).
    /// </summary>
    public static class rUsersLogins
    {
        /// <summary>The id of the usage record this session keeps open, -1 when none.</summary>
        public static int LoginRecordID = -1;

        private static string Table
        {
            get { return string.IsNullOrEmpty(GV.gv.IMA_MainDBName) ? "loglogins" : GV.gv.IMA_MainDBName + ".loglogins"; }
        }

        /// <summary>
        /// Starts a new usage record for the login, from now, on this computer. With
        /// endOpenRecord the record still open (after a suspend) is ended first. Returns false
        /// when the record cannot be written.
        /// </summary>
        public static bool ResetLoginrecord(string login, bool endOpenRecord)
        {
            if (endOpenRecord)
                EndUsage();
            try
            {
                DbCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO " + Table + " (User_UserId, DataCatalogId, LogLogin_Login, LogLogin_DateTime, LogLogin_PC, LogLogin_ClosedProperly) " +
                                  "VALUES (@User_UserId, @DataCatalogId, @LogLogin_Login, NOW(), @LogLogin_PC, 0)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@User_UserId", GV.gv.UserData.ID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@DataCatalogId", GV.gv.DataCatalogID_Current));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@LogLogin_Login", login ?? ""));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@LogLogin_PC", Environment.MachineName));
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                LoginRecordID = DBUtils.ReturnPK(Table, "LogLoginID");
                return LoginRecordID > 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("rUsersLogins.ResetLoginrecord: " + ex.Message);
                LoginRecordID = -1;
                return false;
            }
        }

        /// <summary>
        /// Ends the open usage record: its end is now and its worked time the minutes since it
        /// began. A record already ended stays as it is.
        /// </summary>
        public static void EndUsage()
        {
            if (LoginRecordID <= 0)
                return;
            TBaseStruct bs = DBUtils.RunOneSQL("UPDATE " + Table + " SET LogLogin_DateTime_Logout = NOW(), " +
                "LogLogin_WorkedTimeInMinutes = TIMESTAMPDIFF(MINUTE, LogLogin_DateTime, NOW()), LogLogin_ClosedProperly = 1 " +
                "WHERE LogLoginID = " + LoginRecordID + " AND LogLogin_DateTime_Logout IS NULL", false, false);
            if (bs.Result != 0)
                FileUtils.WriteInLogIMA("rUsersLogins.EndUsage: " + bs.LogMessage);
        }
    }
}

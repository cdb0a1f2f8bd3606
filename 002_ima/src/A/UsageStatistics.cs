/*
 * Records user activity in the main database through stored procedures, but only when
 * SettMain_SaveUsageStatistics is on and UserData.ID is not -1. Each call opens its own pooled
 * MySQL connection, built from the server, port, credentials and database name held in GV.gv, with
 * a 150-second connect timeout. UpdateLoginHistoryTab first calls CloseLoginHistory, which runs
 * update_login_hist_close for the user. It then runs update_login_hist_tab for the given activity
 * in the current data catalog.
 */
namespace A
{
    using DatabaseUtils;
    using ima;
    using MySql.Data.MySqlClient;
    using System;
    using System.Runtime.CompilerServices;
    using Utils;

    internal class UsageStatistics
    {
        /// <summary>
        /// Every exception is swallowed, so a failed close is never shown to the user and never
        /// stops a following update.
        /// </summary>
        public static void CloseLoginHistory()
        {
            if (SettingsFromDB.SettMain_SaveUsageStatistics)
            {
                if (GV.gv.UserData.ID == -1)
                {
                    return;
                }
                try
                {
                    // The connection string is rebuilt from GV.gv on every call, so changed
                    // connection settings apply from the next call on.
                    string str = "server=" + GV.gv.IMA_ClientMainDBServerName + ";port=" + GV.gv.LicenseInfo_1.Port +
                        ";uid=" + GV.gv.LicenseInfo_1.MySqlUserName + ";password=" + GV.gv.LicenseInfo_1.MySqlPassword +
                        ";database=" + GV.gv.IMA_MainDBName + ";CONN TIMEOUT=" + 150 + ";pooling=true; Character Set=utf8mb4";
                    MySqlConnection connection1 = new MySqlConnection(str);
                    connection1.Open();
                    MySqlCommand command1 = connection1.CreateCommand();
                    command1.CommandText = "" + "CALL `" + GV.gv.IMA_MainDBName + "`.`update_login_hist_close` (" + GV.gv.UserData.ID + ");";
                    int num = command1.ExecuteNonQuery();
                    connection1.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Does nothing when activityId is empty. Otherwise, any exception from the connection or
        /// the call is shown through gf.pMessage, unlike in CloseLoginHistory.
        /// </summary>
        public static void UpdateLoginHistoryTab(string activityId, bool significant)
        {
            if (SettingsFromDB.SettMain_SaveUsageStatistics)
            {
                if (GV.gv.UserData.ID == -1)
                {
                    return;
                }
                if (activityId == "")
                {
                    return;
                }
                try
                {
                    // The close runs first, on its own connection, and cannot throw here, so the
                    // new entry is still written when closing fails.
                    CloseLoginHistory();
                    string str = "server=" + GV.gv.IMA_ClientMainDBServerName + ";port=" + GV.gv.LicenseInfo_1.Port + ";uid="
                        + GV.gv.LicenseInfo_1.MySqlUserName + ";password=" + GV.gv.LicenseInfo_1.MySqlPassword + ";database=" + GV.gv.IMA_MainDBName
                        + ";CONN TIMEOUT=" + 150 + ";pooling=true; Character Set=utf8mb4";
                    MySqlConnection connection1 = new MySqlConnection(str);
                    connection1.Open();
                    MySqlCommand command1 = connection1.CreateCommand();
                    // The fourth argument is @p_uaSignificant, so the significant flag reaches the
                    // procedure.
                    command1.CommandText = "" + "CALL `" + GV.gv.IMA_MainDBName + "`.`update_login_hist_tab` (" + "@p_tabNum" + ",@p_userActivityPeriodIdNew,@p_userActivityIdNew,@p_uaSignificant);";
                    MySqlParameter parameter1 = command1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@p_tabNum", GV.gv.UserData.ID));
                    // The activity period parameter takes the current data catalog ID, not the
                    // activity ID.
                    command1.Parameters.Add(DBUtils.GetDBParamString("@p_userActivityPeriodIdNew", GV.gv.DataCatalogID_Current));
                    command1.Parameters.Add(DBUtils.GetDBParamString("@p_userActivityIdNew", activityId));
                    MySqlParameter parameter2 = command1.Parameters.Add(DBUtils.GetDBParamBool("@p_uaSignificant", significant));
                    int num = command1.ExecuteNonQuery();
                    connection1.Close();
                }
                catch (Exception exception1)
                {
                    Exception exception = exception1;
                    gf.pMessage(exception.Message);
                }
            }
        }
    }
}

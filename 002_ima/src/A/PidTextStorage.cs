/*
 * Saves the HTML text for one pid control, keyed by group name, control id and the current user's
 * language: it updates the row if one exists and inserts it otherwise. The existence check runs
 * first as its own query, and the write then runs in the shared DBUtils.dbTransaction. Any
 * exception is logged and reported as false.
 */
using System;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils.Definitions;
using ima;

namespace A
{
    class PidTextStorage
    {
        /// <summary>
        /// Записывает в БД данные для контрола pid
        /// </summary>
        /// <param name="groupName">имя группы контролов</param>
        /// <param name="pidId">id контрола</param>
        /// <param name="htmlText">HTML-текст для контрола</param>
        /// <returns>TRUE - данные успешно записаны</returns>
        public static bool SavePidText(String groupName, int pidId, string htmlText)
        {
            try
            {
                // The group name is escaped because it is placed into the SQL text as a quoted
                // literal. A null stays null, which String.Format writes as empty, so the query
                // compares against ''.
                string escapedGroupName = groupName == null ? null : MySqlHelper.EscapeString(groupName);
                TDataSetStruct ds = DBUtils.GetDataSet(String.Format(@"
                        select PidID 
                        from Pid 
                        where PidID = {0} and LanguageID = {1} and groupname = '{2}'
                        ", pidId, GV.gv.UserData.LanguageID, escapedGroupName));

                String sql = "";
                System.Data.Common.DbCommand cmd = null;
                // With no matching row the code inserts; with one or more matching rows it
                // updates.
                if (ds.dataSet.Tables[0].Rows.Count == 0)
                {

                    sql = String.Format(@"insert into Pid (groupname,PidID,LanguageID,htmltext) values ('{0}',?ZPidIDUK, ?ZLanguageID, ?ZHTMLText)", escapedGroupName);
                    cmd = DBUtils.CommandInsert();

                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("?ZPidIDUK", pidId));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("?ZLanguageID", GV.gv.UserData.LanguageID));
                }
                else
                {
                    // The update also sets DateRemove to null, so a row marked as removed becomes
                    // active again.
                    sql = String.Format(@"
                            update Pid 
                            set DateRemove = null, htmltext = ?ZHTMLText
                            where 
                            PidID = {0} and LanguageID = {1} and groupname = '{2}'", 
                           pidId, GV.gv.UserData.LanguageID, escapedGroupName);
                    cmd = DBUtils.CommandUpdate();
                }
                // In both branches the HTML text is bound as a parameter, not written into the SQL
                // string.
                cmd.Parameters.Add(DBUtils.GetDBParamString("?ZHTMLText", htmlText));
                cmd.CommandText = sql;
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int i4 = cmd.ExecuteNonQuery();
                // The affected-row count is not checked, so an update that matches zero rows still
                // returns true.
                return true;
            }
            catch (Exception p)
            {
                FileUtils.WriteInLogIMA("Save KProved: " + p.Message);
                return false;
            }
        }


    }
}

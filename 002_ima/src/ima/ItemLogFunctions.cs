using System;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// The log of changes to the item groups (itemgrouplog): who changed which group when.
    /// </summary>
    public static class ItemLogFunctions
    {
        /// <summary>
        /// Whether the changes of item groups are logged: always.
        /// </summary>
        public static bool updateItemGroupLogItemUpdate()
        {
            return true;
        }

        /// <summary>
        /// Logs a change of the item group groupID by the current user, with a remark.
        /// </summary>
        public static bool itemGroupLogItemUpdateAdd(int groupID, string remark)
        {
            try
            {
                System.Data.Common.DbCommand command = DBUtils.CommandInsert();
                command.CommandText = "INSERT INTO itemgrouplog (ItemGroupID, UserID, LogDate, Remark) VALUES (@ItemGroupID, @UserID, NOW(), @Remark)";
                command.Parameters.Add(DBUtils.GetDBParamInt32("ItemGroupID", groupID));
                command.Parameters.Add(DBUtils.GetDBParamInt32("UserID", GV.gv.UserData.ID));
                command.Parameters.Add(DBUtils.GetDBParamString("Remark", remark));
                command.Transaction = DBUtils.dbTransaction;
                return command.ExecuteNonQuery() == 1;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("ItemLogFunctions.itemGroupLogItemUpdateAdd: " + ex.Message);
                return false;
            }
        }
    }
}

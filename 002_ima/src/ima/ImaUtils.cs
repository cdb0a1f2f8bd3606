using System;
using DatabaseUtils;
using MySql.Data.MySqlClient;

namespace ima
{
    /// <summary>
    /// The item's change log (hist_ima): who made or changed an item and when.
    /// </summary>
    public static class ImaUtils
    {
        /// <summary>
        /// Writes one hist_ima row for the item in the open transaction: 'I' when the record was made by this
        /// dialog (isNewRecord), 'U' when an existing one was changed. False when the row can't be written.
        /// </summary>
        public static bool fImaHelpUpdateData(int itemID, bool isNewRecord)
        {
            try
            {
                MySqlCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO hist_ima (ItemID, UserID, ChangeDate, ChangeType) VALUES (@itemID, @userID, NOW(), @changeType)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@itemID", itemID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@userID", GV.gv.UserData.ID));
                cmd.Parameters.Add(DBUtils.GetDBParamString("@changeType", isNewRecord ? "I" : "U"));
                if (DBUtils.TransactionIsActive) cmd.Transaction = DBUtils.dbTransaction;
                return cmd.ExecuteNonQuery() == 1;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("ImaUtils.fImaHelpUpdateData: " + ex.Message);
                return false;
            }
        }
    }
}

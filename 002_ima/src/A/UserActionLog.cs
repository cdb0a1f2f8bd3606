/*
 * Inserts one user-action row into the main database, tagged with the current user's ID and the
 * current data catalog ID, and writes any failure to the application log instead of throwing.
 */
namespace A
{
    using DatabaseUtils;
    using System;

    internal class UserActionLog
    {
        public static void Add(bool useOwnTransaction, string actionText)
        {
            try
            {
                var command = DBUtils.CommandInsert();
                // The command text is a format string with the main database name substituted in.
                command.CommandText = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3692311), GV.gv.IMA_MainDBName);
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3692633), GV.gv.UserData.ID));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3692660), GV.gv.DataCatalogID_Current));
                command.Parameters.Add(DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3692683), actionText));
                if (useOwnTransaction)
                {
                    DBUtils.BeginTransaction();
                }
                // When useOwnTransaction is false, the command joins the transaction already held
                // in DBUtils.dbTransaction, and the caller owns its commit or rollback.
                command.Transaction = DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                if (useOwnTransaction)
                {
                    DBUtils.Commit();
                }
            }
            catch (Exception exception)
            {
                // A rollback happens only if this method began the transaction, so a caller's
                // transaction stays untouched.
                if (useOwnTransaction)
                {
                    DBUtils.Rollback();
                }
                // The exception is not rethrown.
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3692722) + exception.Message);
            }
        }
    }
}

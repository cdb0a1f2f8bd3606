using System.Data.Common;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// The work schedule of a ticket: when a ticket line is rejected or sent back for rework, its
    /// open schedule entries end.
    /// </summary>
    public static class ticketOperationFunctions
    {
        /// <summary>
        /// Ends the ticket's open schedule entries now, with the given state, inside the caller's
        /// transaction: an error throws, so the caller rolls back with its own update.
        /// </summary>
        public static void endSchedule(int ticketID, int state)
        {
            DbCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "UPDATE ticketschedules SET EndDate=NOW(), StateID=?state WHERE TicketID=?ticketID AND EndDate IS NULL";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("state", state));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("ticketID", ticketID));
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }
    }
}

using System;
using System.Data.Common;

namespace ima.seTicket {
  /// <summary>
  /// A service document's ticket and task at the end of its work (dlgFinishWorkOneServiceDoc): the ticket is
  /// closed with the e-mail kind chosen (with or without a task), and the task the document opened is removed.
  /// Both run in the caller's transaction when one is open.
  /// </summary>
  public static class TSeTickets {
    /// <summary>Closes the ticket, noting whether its closing e-mail goes with a task.</summary>
    public static void seTicketCloseEmail(int ticketID, SysEnums.seTicketCloseTypeEmail closeType) {
      DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
      cmd.CommandText = "UPDATE Table_Ticket SET Closed = 1, CloseTypeEmail = @closeType WHERE ID = @ID";
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@closeType", (int)closeType));
      cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@ID", ticketID));
      cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
      cmd.ExecuteNonQuery();
    }

    /// <summary>
    /// Removes the service document's task; with startTransaction in a transaction of its own. Gives the number
    /// of tasks removed, or -1 when that fails (logged; its own transaction is rolled back).
    /// </summary>
    public static int ServiceDoc_DeleteTask(int serviceDocID, bool startTransaction) {
      if (startTransaction) DatabaseUtils.DBUtils.BeginTransaction();
      try {
        DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
        cmd.CommandText = "DELETE FROM serviceDocTask WHERE serviceDocID = @serviceDocID";
        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@serviceDocID", serviceDocID));
        cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
        int removed = cmd.ExecuteNonQuery();
        if (startTransaction) DatabaseUtils.DBUtils.Commit();
        return removed;
      } catch (Exception ex) {
        if (startTransaction) DatabaseUtils.DBUtils.Rollback();
        FileUtils.WriteInLogIMA("TSeTickets.ServiceDoc_DeleteTask: " + ex.Message);
        return -1;
      }
    }
  }
}

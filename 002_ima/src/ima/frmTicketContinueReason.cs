namespace ima
{
    /// <summary>
    /// List of the reasons a ticket is continued, read only: no dialog edits one.
    /// </summary>
    public class frmTicketContinueReason : Repository.frmListBase
    {
        public frmTicketContinueReason()
        {
            Name = "frmTicketContinueReason";
            Text = "Ticket continue reasons";
            TableName = "TicketContinueReason";
            ListSQL = "SELECT ID, Name FROM TicketContinueReason";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

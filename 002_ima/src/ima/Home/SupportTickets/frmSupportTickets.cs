namespace ima.Home.SupportTickets
{
    /// <summary>
    /// List of the support tickets; dlgSuppportTickets edits one.
    /// </summary>
    public class frmSupportTickets : Repository.frmListBase
    {
        public frmSupportTickets()
        {
            Name = "frmSupportTickets";
            Text = "Support tickets";
            TableName = "OFF_ADM_SUPPORT_TICKETS";
            KeyField = "ID";
            ListSQL = "SELECT ID, Title, Category, Name, Phone, SolvedDate, Approved FROM OFF_ADM_SUPPORT_TICKETS WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgSuppportTickets dlg = new dlgSuppportTickets();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

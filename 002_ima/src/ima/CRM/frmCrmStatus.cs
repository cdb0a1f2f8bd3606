namespace ima.CRM
{
    /// <summary>
    /// List of the CRM statuses (IsClosed marks the one that closes a case); dlgCrmStatus edits one.
    /// </summary>
    public class frmCrmStatus : Repository.frmListBase
    {
        public frmCrmStatus()
        {
            Name = "frmCrmStatus";
            Text = "CRM statuses";
            TableName = "CRM_Sts";
            KeyField = "ID";
            ListSQL = "SELECT ID, Name, IsClosed FROM CRM_Sts WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgCrmStatus dlg = new dlgCrmStatus();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

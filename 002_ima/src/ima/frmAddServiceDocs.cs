namespace ima
{
    /// <summary>
    /// List of the service documents; dlgServiceDocument adds or edits one.
    /// </summary>
    public class frmAddServiceDocs : Repository.frmListBase
    {
        public frmAddServiceDocs()
        {
            Name = "frmAddServiceDocs";
            Text = "Service documents";
            TableName = "tbServiceDoc";
            KeyField = "ServiceDocID";
            ListSQL = "SELECT ServiceDocID, DocDate, OrderNumber, SPZName, Driver, Executor, Notes FROM tbServiceDoc WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgServiceDocument dlg = new dlgServiceDocument();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

namespace ima
{
    /// <summary>
    /// The service documents not handed over yet (dlgServiceDocument sets DateEnd when it hands
    /// one over), read only.
    /// </summary>
    public class frmNotSubmittedServiceDocuments : Repository.frmListBase
    {
        public frmNotSubmittedServiceDocuments()
        {
            Name = "frmNotSubmittedServiceDocuments";
            Text = "Service documents not handed over";
            TableName = "tbServiceDoc";
            KeyField = "ServiceDocID";
            ListSQL = "SELECT ServiceDocID, DocDate, OrderNumber, SPZName, Driver, Executor FROM tbServiceDoc WHERE DateEnd IS NULL AND DELETED = 0";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

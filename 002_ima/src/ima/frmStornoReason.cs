namespace ima
{
    /// <summary>
    /// List of the storno reasons, read only: no dialog edits one.
    /// </summary>
    public class frmStornoReason : Repository.frmListBase
    {
        public frmStornoReason()
        {
            Name = "frmStornoReason";
            Text = "Storno reasons";
            TableName = "StornoReason";
            ListSQL = "SELECT ID, Name FROM StornoReason";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

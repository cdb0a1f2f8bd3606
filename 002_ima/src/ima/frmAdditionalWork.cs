namespace ima
{
    /// <summary>
    /// List of the kinds of additional work, read only: no dialog edits one.
    /// </summary>
    public class frmAdditionalWork : Repository.frmListBase
    {
        public frmAdditionalWork()
        {
            Name = "frmAdditionalWork";
            Text = "Additional work";
            TableName = "AdditionalWork";
            ListSQL = "SELECT ID, Name FROM AdditionalWork";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

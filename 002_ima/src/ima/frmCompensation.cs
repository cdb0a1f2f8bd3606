namespace ima
{
    /// <summary>
    /// List of the kinds of compensation, read only: no dialog edits one.
    /// </summary>
    public class frmCompensation : Repository.frmListBase
    {
        public frmCompensation()
        {
            Name = "frmCompensation";
            Text = "Compensation";
            TableName = "Compensation";
            ListSQL = "SELECT ID, Name FROM Compensation";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the management labels, read only: no dialog edits one.
    /// </summary>
    public class frmManagementLabels : Repository.frmListBase
    {
        public frmManagementLabels()
        {
            Name = "frmManagementLabels";
            Text = "Management labels";
            TableName = "ManagementLabels";
            ListSQL = "SELECT ID, Name FROM ManagementLabels";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the natures of assignment, read only: no dialog edits one.
    /// </summary>
    public class frmAssignmentNature : Repository.frmListBase
    {
        public frmAssignmentNature()
        {
            Name = "frmAssignmentNature";
            Text = "Assignment nature";
            TableName = "AssignmentNature";
            ListSQL = "SELECT ID, Name FROM AssignmentNature";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

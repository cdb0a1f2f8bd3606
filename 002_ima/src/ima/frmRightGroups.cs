namespace ima
{
    /// <summary>
    /// List of the right groups (rg_id of the user rights), read only: no dialog edits one.
    /// </summary>
    public class frmRightGroups : Repository.frmListBase
    {
        public frmRightGroups()
        {
            Name = "frmRightGroups";
            Text = "Right groups";
            TableName = "RightGroups";
            KeyField = "rg_id";
            ListSQL = "SELECT rg_id, rg_name FROM RightGroups";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

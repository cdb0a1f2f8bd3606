namespace ima
{
    /// <summary>
    /// List of the modes of exit (end of employment), read only: no dialog edits one.
    /// </summary>
    public class frmExitMode : Repository.frmListBase
    {
        public frmExitMode()
        {
            Name = "frmExitMode";
            Text = "Exit modes";
            TableName = "ExitMode";
            ListSQL = "SELECT ID, Name FROM ExitMode";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the medium types, read only: no dialog edits one.
    /// </summary>
    public class frmFrigMedType : Repository.frmListBase
    {
        public frmFrigMedType()
        {
            Name = "frmFrigMedType";
            Text = "Medium types";
            TableName = "FrigMedType";
            ListSQL = "SELECT ID, Name FROM FrigMedType";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

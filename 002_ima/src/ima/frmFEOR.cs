namespace ima
{
    /// <summary>
    /// List of the FEOR occupation codes, read only: the database update loads them, no dialog edits one.
    /// </summary>
    public class frmFEOR : Repository.frmListBase
    {
        public frmFEOR()
        {
            Name = "frmFEOR";
            Text = "FEOR codes";
            TableName = "feor";
            KeyField = "Feor_ID";
            ListSQL = "SELECT Feor_ID, Feor_Code, Feor_Name, Feor_IsIntellectual FROM feor";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

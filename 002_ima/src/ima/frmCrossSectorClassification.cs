namespace ima
{
    /// <summary>
    /// List of the cross-sector classification codes, read only: no dialog edits one.
    /// </summary>
    public class frmCrossSectorClassification : Repository.frmListBase
    {
        public frmCrossSectorClassification()
        {
            Name = "frmCrossSectorClassification";
            Text = "Cross-sector classification";
            TableName = "CrossSectorClassification";
            ListSQL = "SELECT ID, Code, Name FROM CrossSectorClassification";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

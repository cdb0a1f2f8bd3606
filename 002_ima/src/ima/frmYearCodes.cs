namespace ima
{
    /// <summary>
    /// List of the year codes, read only: no dialog edits one.
    /// </summary>
    public class frmYearCodes : Repository.frmListBase
    {
        public frmYearCodes()
        {
            Name = "frmYearCodes";
            Text = "Year codes";
            TableName = "YearCodes";
            ListSQL = "SELECT ID, Year, Code FROM YearCodes ORDER BY Year";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

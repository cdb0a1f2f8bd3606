namespace ima
{
    /// <summary>
    /// List of the base holidays of the payroll (beside the extra holidays of R_ExtraHolidays), read only: no dialog edits one.
    /// </summary>
    public class frmBaseHolidays : Repository.frmListBase
    {
        public frmBaseHolidays()
        {
            Name = "frmBaseHolidays";
            Text = "Base holidays";
            TableName = "R_BaseHolidays";
            KeyField = "BRecID";
            ListSQL = "SELECT BRecID, BaseHoliday FROM R_BaseHolidays";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

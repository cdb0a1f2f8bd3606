namespace ima
{
    /// <summary>
    /// List of the accounting intervals (periods) with their closed flag, which postings are checked against, read only: no dialog edits one.
    /// </summary>
    public class frmAccountingInterval : Repository.frmListBase
    {
        public frmAccountingInterval()
        {
            Name = "frmAccountingInterval";
            Text = "Accounting intervals";
            TableName = "AccountingInterval";
            ListSQL = "SELECT ID, DateBegin, DateEnd, Closed FROM AccountingInterval ORDER BY DateBegin";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

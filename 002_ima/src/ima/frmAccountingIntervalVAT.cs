namespace ima
{
    /// <summary>
    /// List of the VAT intervals (periods) with their closed flag, which VAT postings are checked against, read only: no dialog edits one.
    /// </summary>
    public class frmAccountingIntervalVAT : Repository.frmListBase
    {
        public frmAccountingIntervalVAT()
        {
            Name = "frmAccountingIntervalVAT";
            Text = "VAT accounting intervals";
            TableName = "AccountingIntervalVAT";
            ListSQL = "SELECT ID, DateBegin, DateEnd, Closed FROM AccountingIntervalVAT ORDER BY DateBegin";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

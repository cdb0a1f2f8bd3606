namespace ima
{
    /// <summary>
    /// List of the lines of the check-account journal, read only: no dialog edits one.
    /// </summary>
    public class frmChkAccJournalHist : Repository.frmListBase
    {
        public frmChkAccJournalHist()
        {
            Name = "frmChkAccJournalHist";
            Text = "Check account journal history";
            TableName = "checkaccj_line";
            ListSQL = "SELECT ID, DocDate, checkAccHeader_ID, IsFromInvoiceOverPay FROM checkaccj_line ORDER BY DocDate";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

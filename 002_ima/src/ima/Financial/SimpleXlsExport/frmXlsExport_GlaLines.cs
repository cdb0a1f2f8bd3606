namespace ima.Financial.SimpleXlsExport
{
    /// <summary>
    /// The journal lines in the order they were posted, with their ledger account, read only; the grid exports them to Excel.
    /// </summary>
    public class frmXlsExport_GlaLines : Repository.frmListBase
    {
        public frmXlsExport_GlaLines()
        {
            Name = "frmXlsExport_GlaLines";
            Text = "Ledger lines";
            TableName = "journal";
            ListSQL = "SELECT j.ID, j.accounting_date, j.Journal_category, ac.account, ac.title, j.debit, j.credit " +
                "FROM journal j INNER JOIN accounting ac ON ac.ID = j.ID_accounting ORDER BY j.accounting_date, j.ID";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

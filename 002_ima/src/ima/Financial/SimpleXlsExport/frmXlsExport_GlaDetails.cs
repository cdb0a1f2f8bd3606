namespace ima.Financial.SimpleXlsExport
{
    /// <summary>
    /// The journal lines of each ledger account, read only; the grid exports them to Excel.
    /// </summary>
    public class frmXlsExport_GlaDetails : Repository.frmListBase
    {
        public frmXlsExport_GlaDetails()
        {
            Name = "frmXlsExport_GlaDetails";
            Text = "Ledger details";
            TableName = "journal";
            ListSQL = "SELECT j.ID, ac.account, ac.title, j.accounting_date, j.debit, j.credit " +
                "FROM journal j INNER JOIN accounting ac ON ac.ID = j.ID_accounting ORDER BY ac.account, j.accounting_date, j.ID";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

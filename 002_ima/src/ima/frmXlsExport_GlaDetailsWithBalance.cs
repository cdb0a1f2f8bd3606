namespace ima
{
    /// <summary>
    /// The journal lines of each ledger account with the account's running balance, read only;
    /// the grid exports them to Excel.
    /// </summary>
    public class frmXlsExport_GlaDetailsWithBalance : Repository.frmListBase
    {
        public frmXlsExport_GlaDetailsWithBalance()
        {
            Name = "frmXlsExport_GlaDetailsWithBalance";
            Text = "Ledger details with balance";
            TableName = "journal";
            ListSQL = "SELECT j.ID, ac.account, ac.title, j.accounting_date, j.debit, j.credit, " +
                "SUM(j.debit - j.credit) OVER (PARTITION BY j.ID_accounting ORDER BY j.accounting_date, j.ID) AS balance " +
                "FROM journal j INNER JOIN accounting ac ON ac.ID = j.ID_accounting ORDER BY ac.account, j.accounting_date, j.ID";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

namespace ima.Financial.SimpleXlsExport
{
    /// <summary>
    /// The debit, credit and balance of each ledger account, read only; the grid exports them to Excel.
    /// </summary>
    public class frmXlsExport_ResultList : Repository.frmListBase
    {
        public frmXlsExport_ResultList()
        {
            Name = "frmXlsExport_ResultList";
            Text = "Result list";
            TableName = "accounting";
            ListSQL = "SELECT ac.ID, ac.account, ac.title, SUM(j.debit) AS debit, SUM(j.credit) AS credit, SUM(j.debit - j.credit) AS balance " +
                "FROM accounting ac INNER JOIN journal j ON j.ID_accounting = ac.ID GROUP BY ac.ID, ac.account, ac.title ORDER BY ac.account";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

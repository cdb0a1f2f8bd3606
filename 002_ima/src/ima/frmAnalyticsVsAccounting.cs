namespace ima
{
    /// <summary>
    /// Debit and credit totals of the journal per ledger account, read only.
    /// </summary>
    public class frmAnalyticsVsAccounting : Repository.frmListBase
    {
        public frmAnalyticsVsAccounting()
        {
            Name = "frmAnalyticsVsAccounting";
            Text = "Analytics vs accounting";
            TableName = "journal";
            ListSQL = "SELECT ac.ID, ac.account, ac.title, SUM(j.debit) AS debit, SUM(j.credit) AS credit " +
                "FROM journal j INNER JOIN accounting ac ON ac.ID = j.ID_accounting GROUP BY ac.ID, ac.account, ac.title ORDER BY ac.account";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

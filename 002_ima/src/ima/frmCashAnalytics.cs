namespace ima
{
    /// <summary>
    /// List of all cash movements of all cash desks, read only.
    /// </summary>
    public class frmCashAnalytics : Repository.frmListBase
    {
        public frmCashAnalytics()
        {
            Name = "frmCashAnalytics";
            Text = "Cash analytics";
            TableName = "Transactions";
            KeyField = "Transactions";
            ListSQL = "SELECT Transactions, id_cash, id_document, Operation, Currency FROM Transactions ORDER BY id_document";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

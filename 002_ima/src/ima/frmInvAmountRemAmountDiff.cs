namespace ima
{
    /// <summary>
    /// The invoices whose remaining amount differs from their amount, with the difference, read only.
    /// </summary>
    public class frmInvAmountRemAmountDiff : Repository.frmListBase
    {
        public frmInvAmountRemAmountDiff()
        {
            Name = "frmInvAmountRemAmountDiff";
            Text = "Invoice amount and remaining amount";
            TableName = "invoiceheader";
            KeyField = "id";
            ListSQL = "SELECT id, amount, remainingamount, amount - remainingamount AS difference FROM invoiceheader WHERE remainingamount <> amount";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

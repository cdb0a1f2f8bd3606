namespace ima
{
    /// <summary>
    /// The purchase invoices not paid in full, read only.
    /// </summary>
    public class frmUnpayedPurchaseInvoices : Repository.frmListBase
    {
        public frmUnpayedPurchaseInvoices()
        {
            Name = "frmUnpayedPurchaseInvoices";
            Text = "Unpaid purchase invoices";
            TableName = "vendor_invoices";
            ListSQL = "SELECT ID, DocNumber, PartnerID, DueDate, Amount, PaidAmount, Amount - PaidAmount AS Remaining " +
                "FROM vendor_invoices WHERE PaidAmount < Amount AND DELETED = 0 ORDER BY DueDate";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

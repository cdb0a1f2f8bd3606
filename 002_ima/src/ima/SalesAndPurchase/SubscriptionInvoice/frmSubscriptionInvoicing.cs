namespace ima.SalesAndPurchase.SubscriptionInvoice
{
    /// <summary>
    /// List of the subscription invoicing runs (their period and dates); dlgSubscriptionInvoicing
    /// starts a new run or opens one.
    /// </summary>
    public class frmSubscriptionInvoicing : Repository.frmListBase
    {
        public frmSubscriptionInvoicing()
        {
            Name = "frmSubscriptionInvoicing";
            Text = "Subscription invoicing";
            TableName = "a_isinah_invoice_subscription_header";
            KeyField = "id_header";
            ListSQL = "SELECT id_header, id_frequency, b_payment_in_advance, date_invoice_from, date_invoice_to, date_document_date, date_posting_date, date_vat_fulfillment " +
                "FROM a_isinah_invoice_subscription_header WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgSubscriptionInvoicing dlg = new dlgSubscriptionInvoicing();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.RecID);
        }
    }
}

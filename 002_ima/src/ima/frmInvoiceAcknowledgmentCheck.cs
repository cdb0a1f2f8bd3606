namespace ima
{
    /// <summary>
    /// The check of the invoice acknowledgments: frmInvoiceAckCheck under the name of its own
    /// menu entry.
    /// </summary>
    public class frmInvoiceAcknowledgmentCheck : frmInvoiceAckCheck
    {
        public frmInvoiceAcknowledgmentCheck()
        {
            Name = "frmInvoiceAcknowledgmentCheck";
        }
    }
}

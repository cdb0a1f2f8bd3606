namespace ima.SalesAndPurchase
{
    // No file of this part holds the table of this screen or what it shows: it opens empty.
    public class frmInvoiceExportXML : Repository.frmChildBase
    {
        public frmInvoiceExportXML()
        {
            Name = "frmInvoiceExportXML";
            Text = "Invoice export to XML";
        }
    }
}

namespace ima.Management.Quotation
{
    // No file of this part holds the table of this screen or what it shows: it opens empty.
    public class frmQuotationStatistics : Repository.frmChildBase
    {
        public frmQuotationStatistics()
        {
            Name = "frmQuotationStatistics";
            Text = "Quotation statistics";
        }
    }
}

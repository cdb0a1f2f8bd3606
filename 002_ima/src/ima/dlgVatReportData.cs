namespace ima
{
    /// <summary>
    /// The VAT report's data dialog, opened by frmVATReport's settings button. No file of this part
    /// holds its table or what it shows: it opens empty.
    /// </summary>
    public class dlgVatReportData : Repository.dlgBase
    {
        public dlgVatReportData()
        {
            Name = "dlgVatReportData";
        }

        public int Setup()
        {
            return 0;
        }
    }
}

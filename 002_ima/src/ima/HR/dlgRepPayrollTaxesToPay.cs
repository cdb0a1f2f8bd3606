namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgRepPayrollTaxesToPay : Repository.dlgRepPreview
    {
        public dlgRepPayrollTaxesToPay()
        {
            Name = "dlgRepPayrollTaxesToPay";
        }

        public void Setup()
        {
        }
    }
}

namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgRepPayrollTaxesToPayYear : Repository.dlgRepPreview
    {
        public dlgRepPayrollTaxesToPayYear()
        {
            Name = "dlgRepPayrollTaxesToPayYear";
        }

        public void Setup()
        {
        }
    }
}

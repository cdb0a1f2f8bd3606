namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgRepPayrollSummaryYearly : Repository.dlgRepPreview
    {
        public dlgRepPayrollSummaryYearly()
        {
            Name = "dlgRepPayrollSummaryYearly";
        }

        public void Setup()
        {
        }
    }
}

namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgRepPayrollSummary : Repository.dlgRepPreview
    {
        public dlgRepPayrollSummary()
        {
            Name = "dlgRepPayrollSummary";
        }

        public void Setup()
        {
        }
    }
}

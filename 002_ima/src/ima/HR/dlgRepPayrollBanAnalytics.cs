namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgRepPayrollBanAnalytics : Repository.dlgRepPreview
    {
        public dlgRepPayrollBanAnalytics()
        {
            Name = "dlgRepPayrollBanAnalytics";
        }

        public void Setup()
        {
        }
    }
}

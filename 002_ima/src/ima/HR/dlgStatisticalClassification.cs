namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgStatisticalClassification : Repository.dlgRepPreview
    {
        public dlgStatisticalClassification()
        {
            Name = "dlgStatisticalClassification";
        }

        public void Setup()
        {
        }
    }
}

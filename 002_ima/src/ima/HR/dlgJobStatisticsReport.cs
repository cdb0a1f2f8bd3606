namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgJobStatisticsReport : Repository.dlgRepPreview
    {
        public dlgJobStatisticsReport()
        {
            Name = "dlgJobStatisticsReport";
        }

        public void Setup()
        {
        }
    }
}

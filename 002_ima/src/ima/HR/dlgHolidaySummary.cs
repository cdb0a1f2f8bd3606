namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgHolidaySummary : Repository.dlgRepPreview
    {
        public dlgHolidaySummary()
        {
            Name = "dlgHolidaySummary";
        }

        public void Setup()
        {
        }
    }
}

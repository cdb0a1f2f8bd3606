namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgCourtOrderLiabilities : Repository.dlgRepPreview
    {
        public dlgCourtOrderLiabilities()
        {
            Name = "dlgCourtOrderLiabilities";
        }

        public void Setup()
        {
        }
    }
}

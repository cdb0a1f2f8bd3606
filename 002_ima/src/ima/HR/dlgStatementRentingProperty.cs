namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgStatementRentingProperty : Repository.dlgRepPreview
    {
        public dlgStatementRentingProperty()
        {
            Name = "dlgStatementRentingProperty";
        }

        public void Setup()
        {
        }
    }
}

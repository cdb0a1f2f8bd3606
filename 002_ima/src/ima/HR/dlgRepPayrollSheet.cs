namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgRepPayrollSheet : Repository.dlgRepPreview
    {
        public dlgRepPayrollSheet()
        {
            Name = "dlgRepPayrollSheet";
        }

        public void Setup()
        {
        }
    }
}

namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgRepSimpleWorkRelContract : Repository.dlgRepPreview
    {
        public dlgRepSimpleWorkRelContract()
        {
            Name = "dlgRepSimpleWorkRelContract";
        }

        public void Setup()
        {
        }
    }
}

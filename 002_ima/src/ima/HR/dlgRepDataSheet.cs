namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgRepDataSheet : Repository.dlgRepPreview
    {
        public dlgRepDataSheet()
        {
            Name = "dlgRepDataSheet";
        }

        public void Setup(bool realData)
        {
        }
    }
}

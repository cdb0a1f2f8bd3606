namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgRepPersonalSheet : Repository.dlgRepPreview
    {
        public dlgRepPersonalSheet()
        {
            Name = "dlgRepPersonalSheet";
        }

        public void Setup()
        {
        }
    }
}

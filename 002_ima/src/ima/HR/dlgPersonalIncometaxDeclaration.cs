namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgPersonalIncometaxDeclaration : Repository.dlgRepPreview
    {
        public dlgPersonalIncometaxDeclaration()
        {
            Name = "dlgPersonalIncometaxDeclaration";
        }

        public void Setup()
        {
        }
    }
}

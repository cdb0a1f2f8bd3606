namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgAdvanceTaxDeclaration : Repository.dlgRepPreview
    {
        public dlgAdvanceTaxDeclaration()
        {
            Name = "dlgAdvanceTaxDeclaration";
        }

        public void Setup()
        {
        }
    }
}

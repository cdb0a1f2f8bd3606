namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgPersonalDiscountDeclaration : Repository.dlgRepPreview
    {
        public dlgPersonalDiscountDeclaration()
        {
            Name = "dlgPersonalDiscountDeclaration";
        }

        public void Setup()
        {
        }
    }
}

namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgRepFamilyDiscount : Repository.dlgRepPreview
    {
        public dlgRepFamilyDiscount()
        {
            Name = "dlgRepFamilyDiscount";
        }

        public void Setup()
        {
        }
    }
}

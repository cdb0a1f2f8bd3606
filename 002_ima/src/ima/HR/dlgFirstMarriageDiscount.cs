namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgFirstMarriageDiscount : Repository.dlgRepPreview
    {
        public dlgFirstMarriageDiscount()
        {
            Name = "dlgFirstMarriageDiscount";
        }

        public void Setup()
        {
        }
    }
}

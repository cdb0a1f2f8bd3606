namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgRepFamilyDiscountFMYearly : Repository.dlgRepPreview
    {
        public dlgRepFamilyDiscountFMYearly()
        {
            Name = "dlgRepFamilyDiscountFMYearly";
        }

        public void Setup()
        {
        }
    }
}

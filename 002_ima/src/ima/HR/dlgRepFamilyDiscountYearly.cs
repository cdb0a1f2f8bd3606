namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgRepFamilyDiscountYearly : Repository.dlgRepPreview
    {
        public dlgRepFamilyDiscountYearly()
        {
            Name = "dlgRepFamilyDiscountYearly";
        }

        public void Setup(bool MY)
        {
        }
    }
}

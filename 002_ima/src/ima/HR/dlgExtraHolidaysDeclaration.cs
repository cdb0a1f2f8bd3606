namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgExtraHolidaysDeclaration : Repository.dlgRepPreview
    {
        public dlgExtraHolidaysDeclaration()
        {
            Name = "dlgExtraHolidaysDeclaration";
        }

        public void Setup()
        {
        }
    }
}

namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgSimpleWRCertificate : Repository.dlgRepPreview
    {
        public dlgSimpleWRCertificate()
        {
            Name = "dlgSimpleWRCertificate";
        }

        public void Setup()
        {
        }
    }
}

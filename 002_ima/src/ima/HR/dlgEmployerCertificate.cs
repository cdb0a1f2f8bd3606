namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgEmployerCertificate : Repository.dlgRepPreview
    {
        public dlgEmployerCertificate()
        {
            Name = "dlgEmployerCertificate";
        }

        public void Setup()
        {
        }
    }
}

namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgRepRegistrationCertificate : Repository.dlgRepPreview
    {
        public dlgRepRegistrationCertificate()
        {
            Name = "dlgRepRegistrationCertificate";
        }

        public void Setup()
        {
        }
    }
}

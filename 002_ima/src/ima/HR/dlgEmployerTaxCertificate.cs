namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgEmployerTaxCertificate : Repository.dlgRepPreview
    {
        public dlgEmployerTaxCertificate()
        {
            Name = "dlgEmployerTaxCertificate";
        }

        public void Setup()
        {
        }
    }
}

namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgEmployerCertificateWREnd : Repository.dlgRepPreview
    {
        public dlgEmployerCertificateWREnd()
        {
            Name = "dlgEmployerCertificateWREnd";
        }

        public void Setup()
        {
        }
    }
}

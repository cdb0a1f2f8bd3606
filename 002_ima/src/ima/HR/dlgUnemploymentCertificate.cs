namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgUnemploymentCertificate : Repository.dlgRepPreview
    {
        public dlgUnemploymentCertificate()
        {
            Name = "dlgUnemploymentCertificate";
        }

        public void Setup()
        {
        }
    }
}

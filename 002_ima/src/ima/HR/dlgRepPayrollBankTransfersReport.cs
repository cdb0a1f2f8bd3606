namespace ima.HR
{
    // A report of frmPayrollReports. No file of this part holds its query or what it shows: it opens empty.
    public class dlgRepPayrollBankTransfersReport : Repository.dlgRepPreview
    {
        public dlgRepPayrollBankTransfersReport()
        {
            Name = "dlgRepPayrollBankTransfersReport";
        }

        public void Setup()
        {
        }
    }
}

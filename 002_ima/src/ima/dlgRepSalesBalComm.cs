namespace ima
{
    /// <summary>
    /// The report of frmManagementReports' ucSalesBalComm button.
    /// No file of this part holds its query or what it shows: it opens empty.
    /// </summary>
    public class dlgRepSalesBalComm : Repository.dlgRepPreview
    {
        public dlgRepSalesBalComm()
        {
            Name = "dlgRepSalesBalComm";
        }

        public void Setup()
        {
        }
    }
}

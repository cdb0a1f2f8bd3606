namespace ima
{
    /// <summary>
    /// The report of frmStockReports' stock-by-warehouse button (rsStockByWarehouse).
    /// No file of this part holds its query or what it shows: it opens empty.
    /// </summary>
    public class dlgRepStockByWarehouse : Repository.dlgRepPreview
    {
        public dlgRepStockByWarehouse()
        {
            Name = "dlgRepStockByWarehouse";
        }

        public void Setup()
        {
        }
    }
}

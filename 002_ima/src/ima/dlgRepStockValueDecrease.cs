namespace ima
{
    /// <summary>
    /// The report of frmStockReports' stock-value-decrease button (rsStockValueDecrease).
    /// No file of this part holds its query or what it shows: it opens empty.
    /// </summary>
    public class dlgRepStockValueDecrease : Repository.dlgRepPreview
    {
        public dlgRepStockValueDecrease()
        {
            Name = "dlgRepStockValueDecrease";
        }

        public void Setup()
        {
        }
    }
}

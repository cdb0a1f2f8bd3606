namespace ima
{
    /// <summary>
    /// The report of frmConsigneeStockMovements' print button, given its grids' filters.
    /// No file of this part holds its query or what it shows: it opens empty.
    /// </summary>
    public class dlgRepConsigneeStockMovements : Repository.dlgRepPreview
    {
        public dlgRepConsigneeStockMovements()
        {
            Name = "dlgRepConsigneeStockMovements";
        }

        public void Setup(string consigneeCode, string stampCode, string item, int dateFrom, int dateTo)
        {
        }
    }
}

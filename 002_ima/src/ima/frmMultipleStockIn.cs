namespace ima
{
    /// <summary>
    /// List of the stock receipts, read only: dlgOrderStockSales makes them from the orders.
    /// </summary>
    public class frmMultipleStockIn : Repository.frmListBase
    {
        public frmMultipleStockIn()
        {
            Name = "frmMultipleStockIn";
            Text = "Stock receipts";
            TableName = "stock_in";
            KeyField = "id";
            ListSQL = "SELECT id, code, partner_ID, inv_number, inv_date, doc_type, doc_ID FROM stock_in";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

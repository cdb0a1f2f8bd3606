namespace ima
{
    /// <summary>
    /// The stock rows that no stock movement names, read only.
    /// </summary>
    public class frmStockNoMovement : Repository.frmListBase
    {
        public frmStockNoMovement()
        {
            Name = "frmStockNoMovement";
            Text = "Stock with no movement";
            TableName = "stock";
            ListSQL = "SELECT s.ID, s.ItemID, s.PartnerID FROM stock s WHERE NOT EXISTS (SELECT 1 FROM stockmovement m WHERE m.StockID = s.ID)";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

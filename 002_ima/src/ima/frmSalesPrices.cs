namespace ima
{
    /// <summary>
    /// List of the fixed sales prices of the items (priceset, which StockListPrice reads), read only.
    /// </summary>
    public class frmSalesPrices : Repository.frmListBase
    {
        public frmSalesPrices()
        {
            Name = "frmSalesPrices";
            Text = "Sales prices";
            TableName = "priceset";
            KeyField = "id";
            ListSQL = "SELECT id, fk_item, fk_currency, fc_price, fd_datetime_to FROM priceset";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

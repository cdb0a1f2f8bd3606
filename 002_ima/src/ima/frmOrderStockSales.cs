namespace ima
{
    /// <summary>
    /// List of the stock sales orders; dlgOrderStockSales edits one (Setup loads it, -1 a new one).
    /// The table holds no currency or status, so the order opens in the main currency, status "".
    /// </summary>
    public class frmOrderStockSales : Repository.frmListBase
    {
        public frmOrderStockSales()
        {
            Name = "frmOrderStockSales";
            Text = "Stock sales orders";
            TableName = "t_order_stocksales";
            KeyField = "idt_order_stocksales";
            ListSQL = "SELECT idt_order_stocksales, docnum, prevzal FROM t_order_stocksales WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgOrderStockSales dlg = new dlgOrderStockSales();
            return ShowEditDialog(dlg, dlg.Setup(id, false, ""), () => dlg.recID);
        }
    }
}

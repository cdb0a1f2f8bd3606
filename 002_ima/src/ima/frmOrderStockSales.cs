namespace ima
{
    /// <summary>
    /// List of the stock sales orders; dlgOrderStockSales edits one. The dialog has no Setup:
    /// it works on the order its recID names.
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
            dlg.recID = id;
            return ShowEditDialog(dlg, 0, () => dlg.recID);
        }
    }
}

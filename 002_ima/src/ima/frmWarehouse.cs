namespace ima
{
    /// <summary>
    /// List of the warehouses; dlgWareHouse edits one.
    /// </summary>
    public class frmWarehouse : Repository.frmListBase
    {
        public frmWarehouse()
        {
            Name = "frmWarehouse";
            Text = "Warehouses";
            TableName = "warehouse";
            ListSQL = "SELECT ID, Name FROM warehouse WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgWareHouse dlg = new dlgWareHouse();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

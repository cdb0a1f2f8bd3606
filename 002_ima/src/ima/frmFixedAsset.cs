namespace ima
{
    /// <summary>
    /// List of the fixed assets; dlgFixedAssets edits one.
    /// </summary>
    public class frmFixedAsset : Repository.frmListBase
    {
        public frmFixedAsset()
        {
            Name = "frmFixedAsset";
            Text = "Fixed assets";
            TableName = "materialassets";
            ListSQL = "SELECT ID, Code, Name, InventoryNo, PurchaseDate FROM materialassets WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgFixedAssets dlg = new dlgFixedAssets();
            // -1: the asset comes from no purchase line; the dialog saves in a transaction of its own.
            return ShowEditDialog(dlg, dlg.Setup(id, -1, true), () => dlg.recID);
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the write-off acts of fixed assets; dlgFixedAssetScrap edits one with its items.
    /// </summary>
    public class frmFixedAssetScrap : Repository.frmListBase
    {
        public frmFixedAssetScrap()
        {
            Name = "frmFixedAssetScrap";
            Text = "Fixed asset scrapping";
            TableName = "FAScrapHeader";
            ListSQL = "SELECT ID, ScrapDate, ExtractNo, Act, Reason FROM FAScrapHeader WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgFixedAssetScrap dlg = new dlgFixedAssetScrap();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

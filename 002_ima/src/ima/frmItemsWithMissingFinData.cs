namespace ima
{
    /// <summary>
    /// The items whose financial data (the transfers FROM and TO and the kind of budget) is not
    /// set; Edit sets them in dlgSetItemFinData, which stores an empty choice as NULL.
    /// </summary>
    public class frmItemsWithMissingFinData : Repository.frmListBase
    {
        public frmItemsWithMissingFinData()
        {
            Name = "frmItemsWithMissingFinData";
            Text = "Items with missing financial data";
            TableName = "poc_prev";
            KeyField = "id";
            ListSQL = "SELECT id, `FROM`, `TO`, druh_rozpoctu FROM poc_prev WHERE `FROM` IS NULL OR `TO` IS NULL OR druh_rozpoctu IS NULL";
            tbbInsert.Visible = tbbDelete.Visible = false;
        }

        protected override int EditRecord(int id)
        {
            dlgSetItemFinData dlg = new dlgSetItemFinData();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.RecID);
        }
    }
}

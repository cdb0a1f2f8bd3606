namespace ima
{
    /// <summary>
    /// List of the internal codes of the items, read only: no dialog edits one.
    /// </summary>
    public class frmItemInternalCodes : Repository.frmListBase
    {
        public frmItemInternalCodes()
        {
            Name = "frmItemInternalCodes";
            Text = "Item internal codes";
            TableName = "ItemInternalCodes";
            ListSQL = "SELECT ID, ItemID, Code FROM ItemInternalCodes";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the item posting groups; dlgItemPostingGroup edits one.
    /// </summary>
    public class frmItemPostingGroup : Repository.frmListBase
    {
        public frmItemPostingGroup()
        {
            Name = "frmItemPostingGroup";
            Text = "Item posting groups";
            TableName = "ItemPG";
            ListSQL = "SELECT ID, less_1, DestinoPG, CommisionPG FROM ItemPG WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgItemPostingGroup dlg = new dlgItemPostingGroup();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

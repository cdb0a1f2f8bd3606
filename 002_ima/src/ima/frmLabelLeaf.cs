namespace ima
{
    /// <summary>
    /// List of the label definitions; dlgLabelLeaf edits one.
    /// </summary>
    public class frmLabelLeaf : Repository.frmListBase
    {
        public frmLabelLeaf()
        {
            Name = "frmLabelLeaf";
            Text = "Labels";
            TableName = "SkLeafDefinitions";
            ListSQL = "SELECT ID, name, description, sticker_flag, do_wydruku_flag FROM SkLeafDefinitions WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgLabelLeaf dlg = new dlgLabelLeaf();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

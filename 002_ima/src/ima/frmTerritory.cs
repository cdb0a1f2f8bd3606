namespace ima
{
    /// <summary>
    /// List of the territories; dlgTerritory edits one.
    /// </summary>
    public class frmTerritory : Repository.frmListBase
    {
        public frmTerritory()
        {
            Name = "frmTerritory";
            Text = "Territories";
            TableName = "territory";
            KeyField = "territory_id";
            ListSQL = "SELECT territory_id, territory_code FROM territory WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgTerritory dlg = new dlgTerritory();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

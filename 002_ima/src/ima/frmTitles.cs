namespace ima
{
    /// <summary>
    /// List of the titles; dlgTitles edits one.
    /// </summary>
    public class frmTitles : Repository.frmListBase
    {
        public frmTitles()
        {
            Name = "frmTitles";
            Text = "Titles";
            TableName = "f_Title";
            KeyField = "f_Title_Id";
            ListSQL = "SELECT f_Title_Id, f_Title_Title, f_Title_Isbn FROM f_Title WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgTitles dlg = new dlgTitles();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the language levels; dlgLanguageLevel edits one.
    /// </summary>
    public class frmLanguageLevel : Repository.frmListBase
    {
        public frmLanguageLevel()
        {
            Name = "frmLanguageLevel";
            Text = "Language levels";
            TableName = "t_language_level";
            KeyField = "id";
            ListSQL = "SELECT id, CODE FROM t_language_level WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgLanguageLevel dlg = new dlgLanguageLevel();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

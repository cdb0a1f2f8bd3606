namespace ima.Financial.Settings
{
    /// <summary>
    /// List of the mixed journal templates; dlgMixJLTemplateHeader edits one.
    /// </summary>
    public class frmMixJLTemplate : Repository.frmListBase
    {
        public frmMixJLTemplate()
        {
            Name = "frmMixJLTemplate";
            Text = "Journal templates";
            TableName = "mixjltemp";
            KeyField = "MixJLTempID";
            ListSQL = "SELECT MixJLTempID, Name FROM mixjltemp WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgMixJLTemplateHeader dlg = new dlgMixJLTemplateHeader();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

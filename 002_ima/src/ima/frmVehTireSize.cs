namespace ima
{
    /// <summary>
    /// List of the tire sizes (width/profile R ray); dlgVehTireSize edits one.
    /// </summary>
    public class frmVehTireSize : Repository.frmListBase
    {
        public frmVehTireSize()
        {
            Name = "frmVehTireSize";
            Text = "Tire sizes";
            TableName = "fiparc_cfg_tyresize";
            KeyField = "recID";
            ListSQL = "SELECT recID, width, profile, ray FROM fiparc_cfg_tyresize WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgVehTireSize dlg = new dlgVehTireSize();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

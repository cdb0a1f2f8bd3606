namespace ima
{
    /// <summary>
    /// List of the citizenships; dlgCitizenship edits one.
    /// </summary>
    public class frmCitizenship : Repository.frmListBase
    {
        public frmCitizenship()
        {
            Name = "frmCitizenship";
            Text = "Citizenship";
            TableName = "citizenship";
            KeyField = "citi_id";
            ListSQL = "SELECT citi_id, citi_name, citi_flag FROM citizenship WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgCitizenship dlg = new dlgCitizenship();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

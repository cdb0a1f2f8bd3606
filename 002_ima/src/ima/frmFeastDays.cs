namespace ima
{
    /// <summary>
    /// List of the feast days; dlgFeastDays edits one.
    /// </summary>
    public class frmFeastDays : Repository.frmListBase
    {
        public frmFeastDays()
        {
            Name = "frmFeastDays";
            Text = "Feast days";
            TableName = "tbl_Feast";
            KeyField = "Feast_ID";
            ListSQL = "SELECT Feast_ID, Feast_Name, Feast_Week, Feast_NrOfDays, Feast_NrOfDaysBefore, Feast_Christian FROM tbl_Feast WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgFeastDays dlg = new dlgFeastDays();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

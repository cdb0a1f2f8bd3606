namespace ima
{
    /// <summary>
    /// List of the work numbers; dlgWorkNumber edits one.
    /// </summary>
    public class frmWorkNumber : Repository.frmListBase
    {
        public frmWorkNumber()
        {
            Name = "frmWorkNumber";
            Text = "Work numbers";
            TableName = "work_number";
            KeyField = "id";
            ListSQL = "SELECT id, text FROM work_number WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgWorkNumber dlg = new dlgWorkNumber();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

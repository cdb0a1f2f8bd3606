namespace ima
{
    /// <summary>
    /// List of the banks; dlgBank edits one.
    /// </summary>
    public class frmBank : Repository.frmListBase
    {
        public frmBank()
        {
            Name = "frmBank";
            Text = "Banks";
            TableName = "banks";
            KeyField = "banks_id";
            ListSQL = "SELECT banks_id, banks_name, banks_code, banks_sol_code FROM banks WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgBank dlg = new dlgBank();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

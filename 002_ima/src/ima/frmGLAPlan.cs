namespace ima
{
    /// <summary>
    /// List of the ledger account plans; dlgGLAPlanName edits one.
    /// </summary>
    public class frmGLAPlan : Repository.frmListBase
    {
        public frmGLAPlan()
        {
            Name = "frmGLAPlan";
            Text = "Ledger account plans";
            TableName = "ima_gla_plan";
            KeyField = "id";
            ListSQL = "SELECT id, Plan, Year, Period FROM ima_gla_plan WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgGLAPlanName dlg = new dlgGLAPlanName();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

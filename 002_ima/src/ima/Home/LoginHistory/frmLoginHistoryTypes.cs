namespace ima.Home.LoginHistory
{
    /// <summary>
    /// List of the login history types of the main database; dlgLoginHistoryType edits one.
    /// </summary>
    public class frmLoginHistoryTypes : Repository.frmListBase
    {
        public frmLoginHistoryTypes()
        {
            Name = "frmLoginHistoryTypes";
            Text = "Login history types";
            TableName = GV.gv.IMA_MainDBName + ".login_history_type";
            KeyField = "pk_id";
            ListSQL = "SELECT pk_id, name FROM " + TableName + " WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgLoginHistoryType dlg = new dlgLoginHistoryType();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

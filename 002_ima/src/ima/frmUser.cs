namespace ima
{
    /// <summary>
    /// List of the users; dlgUser edits one.
    /// </summary>
    public class frmUser : Repository.frmListBase
    {
        public frmUser()
        {
            Name = "frmUser";
            Text = "Users";
            TableName = "user";
            ListSQL = "SELECT ID, Login, Username FROM user WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            nsUser.dlgUser dlg = new nsUser.dlgUser();
            return ShowEditDialog(dlg, dlg.Setup(id, false), () => dlg.recID);
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the ledger accounts; dlgGLAccount edits one.
    /// </summary>
    public class frmGLAccount : Repository.frmListBase
    {
        public frmGLAccount()
        {
            Name = "frmGLAccount";
            Text = "Ledger accounts";
            TableName = "T_GLA";
            ListSQL = "SELECT ID, Field, Name, FieldDescrip, Category_CMN, CanBookOn FROM T_GLA WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgGLAccount dlg = new dlgGLAccount();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the SupSgAnu codes (opened by the customer menu key); dlgSupAnu edits one.
    /// </summary>
    public class frmSupAnu : Repository.frmListBase
    {
        public frmSupAnu()
        {
            Name = "frmSupAnu";
            Text = "Customers";
            TableName = "SupSgAnu";
            KeyField = "name";
            ListSQL = "SELECT name, code, description FROM SupSgAnu WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgSupAnu dlg = new dlgSupAnu();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

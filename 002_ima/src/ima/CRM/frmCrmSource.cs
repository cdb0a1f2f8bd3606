namespace ima.CRM
{
    /// <summary>
    /// List of the CRM sources; dlgCrmSource edits one.
    /// </summary>
    public class frmCrmSource : Repository.frmListBase
    {
        public frmCrmSource()
        {
            Name = "frmCrmSource";
            Text = "CRM sources";
            TableName = "CRM_Src";
            KeyField = "ID";
            ListSQL = "SELECT ID, Name FROM CRM_Src WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgCrmSource dlg = new dlgCrmSource();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

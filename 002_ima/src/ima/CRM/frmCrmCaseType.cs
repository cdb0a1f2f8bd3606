namespace ima.CRM
{
    /// <summary>
    /// List of the CRM case types; dlgCrmCaseType edits one.
    /// </summary>
    public class frmCrmCaseType : Repository.frmListBase
    {
        public frmCrmCaseType()
        {
            Name = "frmCrmCaseType";
            Text = "Case types";
            TableName = "crm_case_type";
            KeyField = "ID";
            ListSQL = "SELECT ID, NAME FROM crm_case_type WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgCrmCaseType dlg = new dlgCrmCaseType();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the partner groups; dlgPartnerGroup edits one.
    /// </summary>
    public class frmPartnerGroup : Repository.frmListBase
    {
        public frmPartnerGroup()
        {
            Name = "frmPartnerGroup";
            Text = "Partner groups";
            TableName = "ar_partner_group";
            KeyField = "id";
            ListSQL = "SELECT id, pg_name FROM ar_partner_group WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgPartnerGroup dlg = new dlgPartnerGroup();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

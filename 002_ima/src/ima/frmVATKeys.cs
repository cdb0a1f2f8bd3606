namespace ima
{
    /// <summary>
    /// List of the VAT keys; dlgVATKeys edits one.
    /// </summary>
    public class frmVATKeys : Repository.frmListBase
    {
        public frmVATKeys()
        {
            Name = "frmVATKeys";
            Text = "VAT keys";
            TableName = "vatkeys";
            KeyField = "id";
            ListSQL = "SELECT id, caption, altcaption FROM vatkeys WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgVATKeys dlg = new dlgVATKeys();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

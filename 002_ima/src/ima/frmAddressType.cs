namespace ima
{
    /// <summary>
    /// List of the address types; dlgAddressType edits one.
    /// </summary>
    public class frmAddressType : Repository.frmListBase
    {
        public frmAddressType()
        {
            Name = "frmAddressType";
            Text = "Address types";
            TableName = "tAddressType";
            KeyField = "PLKey";
            ListSQL = "SELECT PLKey, PDescription, PExcludeFromFilters FROM tAddressType WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgAddressType dlg = new dlgAddressType();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the vendor posting groups; dlgVendorPostingGroup edits one.
    /// </summary>
    public class frmVendorPostingGroup : Repository.frmListBase
    {
        public frmVendorPostingGroup()
        {
            Name = "frmVendorPostingGroup";
            Text = "Vendor posting groups";
            TableName = "ima_VendorPostingGroups";
            ListSQL = "SELECT ID, Name, ItemGroup, PayablesAcct, `Default` FROM ima_VendorPostingGroups WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgVendorPostingGroup dlg = new dlgVendorPostingGroup();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

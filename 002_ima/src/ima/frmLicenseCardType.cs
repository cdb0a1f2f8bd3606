namespace ima
{
    /// <summary>
    /// List of the licence card types; dlgLicenseCardType edits one with its levels.
    /// </summary>
    public class frmLicenseCardType : Repository.frmListBase
    {
        public frmLicenseCardType()
        {
            Name = "frmLicenseCardType";
            Text = "Licence card types";
            TableName = "intraconet_license_card_type";
            KeyField = "lct_id";
            ListSQL = "SELECT lct_id, name FROM intraconet_license_card_type WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgLicenseCardType dlg = new dlgLicenseCardType();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the driving licence limits; dlgDrivingLicenseLimit edits one.
    /// </summary>
    public class frmDrivingLicenseLimit : Repository.frmListBase
    {
        public frmDrivingLicenseLimit()
        {
            Name = "frmDrivingLicenseLimit";
            Text = "Driving license limits";
            TableName = "DrivingLicenseLimit";
            KeyField = "DrivingLicenseLimitID";
            ListSQL = "SELECT DrivingLicenseLimitID, DrivingLicenseLimit, DrivingLicenseLimitDescription FROM DrivingLicenseLimit WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgDrivingLicenseLimit dlg = new dlgDrivingLicenseLimit();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

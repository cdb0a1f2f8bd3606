namespace ima
{
    /// <summary>
    /// List of the vehicle usage types; dlgVehUsageType edits one.
    /// </summary>
    public class frmVehUsageType : Repository.frmListBase
    {
        public frmVehUsageType()
        {
            Name = "frmVehUsageType";
            Text = "Vehicle usage types";
            TableName = "VEHICLE_USAGE_TYPE";
            KeyField = "VEHICLE_USAGE_TYPE_Id";
            ListSQL = "SELECT VEHICLE_USAGE_TYPE_Id, DESCRIPTION FROM VEHICLE_USAGE_TYPE WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgVehUsageType dlg = new dlgVehUsageType();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

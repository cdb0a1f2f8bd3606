namespace ima
{
    /// <summary>
    /// List of the work done on vehicles at a service; dlgVehicleServiceWorkDone edits one.
    /// </summary>
    public class frmVehicleServiceWorkDone : Repository.frmListBase
    {
        public frmVehicleServiceWorkDone()
        {
            Name = "frmVehicleServiceWorkDone";
            Text = "Vehicle service work done";
            TableName = DBTables.VehicleServiceWorkDoneTable;
            KeyField = DBTables.VehicleServiceWorkDoneID;
            ListSQL = "SELECT " + DBTables.VehicleServiceWorkDoneID + ", " + DBTables.VehicleServiceWorkDoneWorkDone + ", Price FROM " + DBTables.VehicleServiceWorkDoneTable + " WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgVehicleServiceWorkDone dlg = new dlgVehicleServiceWorkDone();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the vehicles; dlgVehicle edits one.
    /// </summary>
    public class frmVehicle : Repository.frmListBase
    {
        public frmVehicle()
        {
            Name = "frmVehicle";
            Text = "Vehicles";
            TableName = "vehicles";
            ListSQL = "SELECT ID, veh_code, veh_wheel_number FROM vehicles WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgVehicle dlg = new dlgVehicle();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// List of the vehicle fuel types (key, key_descrizione, as dlgVehicle's fuel combo reads
    /// them); dlgVehFuelType edits one.
    /// </summary>
    public class frmVehFuelType : Repository.frmListBase
    {
        public frmVehFuelType()
        {
            Name = "frmVehFuelType";
            Text = "Fuel types";
            TableName = "veh_fuel_type";
            KeyField = "key";
            ListSQL = "SELECT `key`, key_descrizione FROM veh_fuel_type WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgVehFuelType dlg = new dlgVehFuelType();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }

        protected override int DeleteRecord(int id)
        {
            // key is a reserved word in MySQL.
            return DBUtils.SetRecordAsDeleted(TableName, "`key`", id);
        }
    }
}

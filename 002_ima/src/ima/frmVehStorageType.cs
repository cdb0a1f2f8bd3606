using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// List of the vehicle storage types (key, key_descrizione, as dlgVehicle's transfer type combo reads
    /// them); dlgVehStorageType edits one.
    /// </summary>
    public class frmVehStorageType : Repository.frmListBase
    {
        public frmVehStorageType()
        {
            Name = "frmVehStorageType";
            Text = "Storage types";
            TableName = "veh_storage_type";
            KeyField = "key";
            ListSQL = "SELECT `key`, key_descrizione FROM veh_storage_type WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgVehStorageType dlg = new dlgVehStorageType();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }

        protected override int DeleteRecord(int id)
        {
            // key is a reserved word in MySQL.
            return DBUtils.SetRecordAsDeleted(TableName, "`key`", id);
        }
    }
}

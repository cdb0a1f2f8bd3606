namespace ima
{
    /// <summary>
    /// The edit dialog of a vehicle storage type (table veh_storage_type: `key`, key_descrizione),
    /// opened by frmVehStorageType and dlgVehicle.
    /// </summary>
    public class dlgVehStorageType : dlgOneNameEdit
    {
        public dlgVehStorageType() : base("veh_storage_type", "`key`", "key_descrizione", "frmVehStorageType", "Storage type", "Description") { }
    }
}

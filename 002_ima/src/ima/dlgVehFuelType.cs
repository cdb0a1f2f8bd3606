namespace ima
{
    /// <summary>
    /// The edit dialog of a vehicle fuel type (table veh_fuel_type: `key`, key_descrizione),
    /// opened by frmVehFuelType, dlgVehicle and dlgVehType.
    /// </summary>
    public class dlgVehFuelType : dlgOneNameEdit
    {
        public dlgVehFuelType() : base("veh_fuel_type", "`key`", "key_descrizione", "frmVehFuelType", "Fuel type", "Description") { }
    }
}

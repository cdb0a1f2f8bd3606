namespace ima
{
    /// <summary>
    /// The edit dialog of a vehicle kind (table VEHICLEKIND, keyed by its VEHICLEKIND column as
    /// frmVehicleKind lists and locates it), opened by frmVehicleKind and dlgVehicle.
    /// </summary>
    public class dlgVehicleKind : dlgOneNameEdit
    {
        public dlgVehicleKind() : base("VEHICLEKIND", "VEHICLEKIND", "Name", "frmVehicleKind", "Vehicle kind", "Name") { }
    }
}

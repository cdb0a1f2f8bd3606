namespace ima
{
    /// <summary>
    /// List of the fuel card types; dlgVehFuelCardType edits one.
    /// </summary>
    public class frmVehFuelCardType : Repository.frmListBase
    {
        public frmVehFuelCardType()
        {
            Name = "frmVehFuelCardType";
            Text = "Fuel card types";
            TableName = "r_VehicleFuelCardTypes";
            ListSQL = "SELECT ID, Title FROM r_VehicleFuelCardTypes WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgVehFuelCardType dlg = new dlgVehFuelCardType();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

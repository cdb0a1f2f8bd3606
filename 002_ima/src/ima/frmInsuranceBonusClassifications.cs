namespace ima
{
    /// <summary>
    /// List of the bonus classes of the vehicle insurances;
    /// dlgVehicleInsuranceBonusClassifications edits one.
    /// </summary>
    public class frmInsuranceBonusClassifications : Repository.frmListBase
    {
        public frmInsuranceBonusClassifications()
        {
            Name = "frmInsuranceBonusClassifications";
            Text = "Insurance bonus classifications";
            TableName = "VehicleInsuranceBonusClassifications";
            ListSQL = "SELECT ID, Naziv FROM VehicleInsuranceBonusClassifications WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgVehicleInsuranceBonusClassifications dlg = new dlgVehicleInsuranceBonusClassifications();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

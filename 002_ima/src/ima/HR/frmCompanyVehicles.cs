namespace ima.HR
{
    /// <summary>
    /// List of the company vehicles; dlgCompanyVehicle edits one.
    /// </summary>
    public class frmCompanyVehicles : Repository.frmListBase
    {
        public frmCompanyVehicles()
        {
            Name = "frmCompanyVehicles";
            Text = "Company vehicles";
            TableName = "company_vehicle";
            KeyField = "pk_vh_id";
            ListSQL = "SELECT pk_vh_id, vh_code, vh_plate, vh_description FROM company_vehicle WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgCompanyVehicle dlg = new dlgCompanyVehicle();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the vehicle brands; dlgVehBrand edits one.
    /// </summary>
    public class frmVehBrand : Repository.frmListBase
    {
        public frmVehBrand()
        {
            Name = "frmVehBrand";
            Text = "Vehicle brands";
            TableName = "VehBrands";
            ListSQL = "SELECT ID, VehicleRegistrationNumber FROM VehBrands WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgVehBrand dlg = new dlgVehBrand();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

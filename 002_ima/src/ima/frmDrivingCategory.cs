namespace ima
{
    /// <summary>
    /// List of the driving licence categories; dlgDrivingCategory edits one.
    /// </summary>
    public class frmDrivingCategory : Repository.frmListBase
    {
        public frmDrivingCategory()
        {
            Name = "frmDrivingCategory";
            Text = "Driving categories";
            TableName = "INS_DRIVING_CATEGORY";
            ListSQL = "SELECT ID, NAME FROM INS_DRIVING_CATEGORY WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgDrivingCategory dlg = new dlgDrivingCategory();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

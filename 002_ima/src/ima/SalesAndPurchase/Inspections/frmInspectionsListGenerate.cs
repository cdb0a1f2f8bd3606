namespace ima.SalesAndPurchase.Inspections
{
    /// <summary>
    /// List of the inspection lists; dlgInspectionListGenerate generates a new one for an employee
    /// and a period. A generated list is not edited here.
    /// </summary>
    public class frmInspectionsListGenerate : Repository.frmListBase
    {
        public frmInspectionsListGenerate()
        {
            Name = "frmInspectionsListGenerate";
            Text = "Inspection lists";
            TableName = "InspectionList";
            KeyField = "ID";
            ListSQL = "SELECT ID, Employee_ID, Date_Begin, Date_End, Date_Add, Date_Accept, Date_Return FROM InspectionList WHERE Deleted = 0";
            tbbEdit.Visible = false;
        }

        protected override int EditRecord(int id)
        {
            dlgInspectionListGenerate dlg = new dlgInspectionListGenerate();
            return ShowEditDialog(dlg, 0, () => dlg.list_id);
        }
    }
}

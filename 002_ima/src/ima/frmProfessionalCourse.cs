namespace ima
{
    /// <summary>
    /// List of the professional courses; dlgProfessionalCourse edits one.
    /// </summary>
    public class frmProfessionalCourse : Repository.frmListBase
    {
        public frmProfessionalCourse()
        {
            Name = "frmProfessionalCourse";
            Text = "Professional courses";
            TableName = "SampleCategory";
            ListSQL = "SELECT ID, Description FROM SampleCategory WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgProfessionalCourse dlg = new dlgProfessionalCourse();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the institutes; dlgInstitute edits one.
    /// </summary>
    public class frmInstitute : Repository.frmListBase
    {
        public frmInstitute()
        {
            Name = "frmInstitute";
            Text = "Institutes";
            TableName = "institute";
            ListSQL = "SELECT ID, Description FROM institute WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgInstitute dlg = new dlgInstitute();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the natures of error reports; dlgErrorReportNature edits one.
    /// </summary>
    public class frmErrorReportNature : Repository.frmListBase
    {
        public frmErrorReportNature()
        {
            Name = "frmErrorReportNature";
            Text = "Error report natures";
            TableName = "ErrorReportNatures";
            ListSQL = "SELECT ID, Name FROM ErrorReportNatures WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgErrorReportNature dlg = new dlgErrorReportNature();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

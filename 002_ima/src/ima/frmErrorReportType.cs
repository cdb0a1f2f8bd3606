namespace ima
{
    /// <summary>
    /// List of the types of error reports; dlgErrorReportType edits one.
    /// </summary>
    public class frmErrorReportType : Repository.frmListBase
    {
        public frmErrorReportType()
        {
            Name = "frmErrorReportType";
            Text = "Error report types";
            TableName = "ErrorReportTypes";
            ListSQL = "SELECT ID, Name FROM ErrorReportTypes WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgErrorReportType dlg = new dlgErrorReportType();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the extra holidays of the payroll; dlgExtraHolidays edits one.
    /// </summary>
    public class frmExtraHolidays : Repository.frmListBase
    {
        public frmExtraHolidays()
        {
            Name = "frmExtraHolidays";
            Text = "Extra holidays";
            TableName = "R_ExtraHolidays";
            KeyField = "ERecID";
            ListSQL = "SELECT ERecID, EXtraHoliday FROM R_ExtraHolidays WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgExtraHolidays dlg = new dlgExtraHolidays();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

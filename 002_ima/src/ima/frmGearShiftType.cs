namespace ima
{
    /// <summary>
    /// List of the gear shift types; dlgGearShiftType edits one.
    /// </summary>
    public class frmGearShiftType : Repository.frmListBase
    {
        public frmGearShiftType()
        {
            Name = "frmGearShiftType";
            Text = "Gear shift types";
            TableName = "QueryCronologyType";
            ListSQL = "SELECT ID, Name FROM QueryCronologyType WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgGearShiftType dlg = new dlgGearShiftType();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

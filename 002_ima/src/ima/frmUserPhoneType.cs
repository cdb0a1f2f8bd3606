namespace ima
{
    /// <summary>
    /// List of the user phone types (the IndexValue rows of index type 1001 that dlgUserPhoneType
    /// writes); dlgUserPhoneType edits one.
    /// </summary>
    public class frmUserPhoneType : Repository.frmListBase
    {
        public frmUserPhoneType()
        {
            Name = "frmUserPhoneType";
            Text = "User phone types";
            TableName = "IndexValue";
            KeyField = "indexValueID";
            ListSQL = "SELECT indexValueID, defineValue, active FROM IndexValue WHERE indexType = 1001 AND DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgUserPhoneType dlg = new dlgUserPhoneType();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

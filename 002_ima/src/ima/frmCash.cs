namespace ima
{
    /// <summary>
    /// List of the cash desks; dlgCash edits one.
    /// </summary>
    public class frmCash : Repository.frmListBase
    {
        public frmCash()
        {
            Name = "frmCash";
            Text = "Cash desks";
            TableName = "CASH";
            KeyField = "id";
            ListSQL = "SELECT id, Description, Araclartext, SpendPlaceDescText FROM CASH WHERE isdeleted <> 1";
        }

        protected override int EditRecord(int id)
        {
            dlgCash dlg = new dlgCash();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }

        /// <summary>
        /// A cash desk is marked deleted in ISDELETED, as dlgCash reads it.
        /// </summary>
        protected override int DeleteRecord(int id)
        {
            return DatabaseUtils.DBUtils.SetRecordAsIsDeleted(TableName, KeyField, id);
        }
    }
}

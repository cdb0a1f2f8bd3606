namespace ima
{
    /// <summary>
    /// List of the qualifications; dlgQualification edits one.
    /// </summary>
    public class frmQualification : Repository.frmListBase
    {
        public frmQualification()
        {
            Name = "frmQualification";
            Text = "Qualifications";
            TableName = "qualification";
            KeyField = "ID_QUAL";
            ListSQL = "SELECT ID_QUAL, NM_QUAL, MEMO_QUAL, DT_QUAL, ID_QUAL_USER FROM qualification WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgQualification dlg = new dlgQualification();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

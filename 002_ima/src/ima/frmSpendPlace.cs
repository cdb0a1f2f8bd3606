namespace ima
{
    /// <summary>
    /// List of the spend places; dlgSpendPlace edits one.
    /// </summary>
    public class frmSpendPlace : Repository.frmListBase
    {
        public frmSpendPlace()
        {
            Name = "frmSpendPlace";
            Text = "Spend places";
            TableName = "spend_places";
            KeyField = "ID";
            ListSQL = "SELECT ID, SPENDLOCATION_NO, Description FROM spend_places WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgSpendPlace dlg = new dlgSpendPlace();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

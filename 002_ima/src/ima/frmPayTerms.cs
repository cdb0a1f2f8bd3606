namespace ima
{
    /// <summary>
    /// List of the payment terms; dlgPayTerms edits one.
    /// </summary>
    public class frmPayTerms : Repository.frmListBase
    {
        public frmPayTerms()
        {
            Name = "frmPayTerms";
            Text = "Payment terms";
            TableName = "payterms";
            KeyField = "payTermsID";
            ListSQL = "SELECT payTermsID, payTermsName FROM payterms WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgPayTerms dlg = new dlgPayTerms();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

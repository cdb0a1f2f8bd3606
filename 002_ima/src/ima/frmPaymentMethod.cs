namespace ima
{
    /// <summary>
    /// List of the payment methods; dlgPaymentMethod edits one.
    /// </summary>
    public class frmPaymentMethod : Repository.frmListBase
    {
        public frmPaymentMethod()
        {
            Name = "frmPaymentMethod";
            Text = "Payment methods";
            TableName = "PaymentMethod";
            KeyField = "recID";
            ListSQL = "SELECT recID, Name, Active, ACCTYPEID, PURPOSE FROM PaymentMethod WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgPaymentMethod dlg = new dlgPaymentMethod();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

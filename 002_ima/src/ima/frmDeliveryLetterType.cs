namespace ima
{
    /// <summary>
    /// List of the delivery letter types; dlgDeliveryLetterType edits one.
    /// </summary>
    public class frmDeliveryLetterType : Repository.frmListBase
    {
        public frmDeliveryLetterType()
        {
            Name = "frmDeliveryLetterType";
            Text = "Delivery letter types";
            TableName = "delivery_letter_types";
            KeyField = "id";
            ListSQL = "SELECT id, name, has_fixed_address FROM delivery_letter_types WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgDeliveryLetterType dlg = new dlgDeliveryLetterType();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

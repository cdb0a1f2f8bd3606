namespace ima
{
    /// <summary>
    /// List of the charge requests (IncomeHeader); dlgChargeAsk edits one.
    /// </summary>
    public class frmChargeAsk : Repository.frmListBase
    {
        public frmChargeAsk()
        {
            Name = "frmChargeAsk";
            Text = "Charge requests";
            TableName = "IncomeHeader";
            KeyField = "inCode";
            ListSQL = "SELECT inCode, DateIncomeC, DateUchet, idpartner, status, Sted_sum, Vat_sum, itogo, isSent FROM IncomeHeader WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgChargeAsk dlg = new dlgChargeAsk();
            return ShowEditDialog(dlg, dlg.Setup(id, false, false), () => dlg.recID);
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the currencies in use. Insert opens dlgCurrency, which adds currencies picked from
    /// the central exchange-rate database; a currency is not edited here.
    /// </summary>
    public class frmCurrency : Repository.frmListBase
    {
        public frmCurrency()
        {
            Name = "frmCurrency";
            Text = "Currencies";
            TableName = "currency";
            KeyField = "id";
            ListSQL = "SELECT id, sign, name FROM currency WHERE DELETED = 0";
            tbbEdit.Visible = false;
        }

        protected override int EditRecord(int id)
        {
            dlgCurrency dlg = new dlgCurrency();
            return ShowEditDialog(dlg, dlg.Setup(), () => dlg.recID);
        }
    }
}

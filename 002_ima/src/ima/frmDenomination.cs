namespace ima
{
    /// <summary>
    /// List of the currencies; Edit opens dlgCurrencyDenom on the denominations of the current one.
    /// </summary>
    public class frmDenomination : Repository.frmListBase
    {
        public frmDenomination()
        {
            Name = "frmDenomination";
            Text = "Denominations";
            TableName = "currency";
            KeyField = "id";
            ListSQL = "SELECT id, sign, name FROM currency WHERE DELETED = 0";
            tbbInsert.Visible = false;
            tbbDelete.Visible = false;
        }

        protected override int EditRecord(int id)
        {
            using (dlgCurrencyDenom dlg = new dlgCurrencyDenom())
            {
                if (dlg.Setup(id)) dlg.ShowDialog();
            }
            return -1;
        }
    }
}

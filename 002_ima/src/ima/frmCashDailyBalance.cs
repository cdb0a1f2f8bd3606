namespace ima
{
    /// <summary>
    /// The cash movements counted per cash desk, day and currency; Edit lists the movements of
    /// the current desk and day in dlgCashDailyBalance_CashDocList.
    /// </summary>
    public class frmCashDailyBalance : Repository.frmListBase
    {
        public frmCashDailyBalance()
        {
            Name = "frmCashDailyBalance";
            Text = "Cash daily balance";
            TableName = "Transactions";
            KeyField = "id_document";
            ListSQL = "SELECT id_cash, id_document, Currency, COUNT(*) AS Movements FROM Transactions GROUP BY id_cash, id_document, Currency ORDER BY id_document";
            IsReport = true;
            tbbInsert.Visible = tbbDelete.Visible = false;
        }

        protected override int EditRecord(int id)
        {
            using (dlgCashDailyBalance_CashDocList dlg = new dlgCashDailyBalance_CashDocList())
            {
                if (dlg.Setup(FinFunc.GetObjValInt(grData.MyCurrentRow.Cells["id_cash"].Value, -1), id)) dlg.ShowDialog();
            }
            return -1;
        }
    }
}

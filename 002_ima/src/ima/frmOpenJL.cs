namespace ima
{
    /// <summary>
    /// List of the opening journal lines; dlgOpenJLEdit edits one of the current business year.
    /// </summary>
    public class frmOpenJL : Repository.frmListBase
    {
        public frmOpenJL()
        {
            Name = "frmOpenJL";
            Text = "Opening journal";
            TableName = "tblPHOpenJL";
            ListSQL = "SELECT ID, Date, GLAID, CurrencyID, Debit, Credit, Debit_LCY, Credit_LCY FROM tblPHOpenJL WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgOpenJLEdit dlg = new dlgOpenJLEdit();
            // -1: the exchange rate is left as the line holds it, and may be changed.
            return ShowEditDialog(dlg, dlg.Setup(id, FinFunc.BusinessYearBegin().Year, -1, true), () => dlg.recID);
        }
    }
}

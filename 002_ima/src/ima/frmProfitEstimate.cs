namespace ima
{
    /// <summary>
    /// The expected incomes and expenses that the profit estimate is made of, read only.
    /// </summary>
    public class frmProfitEstimate : Repository.frmListBase
    {
        public frmProfitEstimate()
        {
            Name = "frmProfitEstimate";
            Text = "Profit estimate";
            TableName = "expectedincomeexpense";
            KeyField = "id";
            ListSQL = "SELECT id, subledgerNumberAndName, isExpected, price, dateTime FROM expectedincomeexpense WHERE DELETED = 0";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

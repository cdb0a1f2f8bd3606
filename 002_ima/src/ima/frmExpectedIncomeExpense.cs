namespace ima
{
    /// <summary>
    /// List of the expected and direct incomes and expenses; dlgExpectedIncomeExpense edits one.
    /// </summary>
    public class frmExpectedIncomeExpense : Repository.frmListBase
    {
        public frmExpectedIncomeExpense()
        {
            Name = "frmExpectedIncomeExpense";
            Text = "Expected income and expense";
            TableName = "expectedincomeexpense";
            KeyField = "id";
            ListSQL = "SELECT id, subledgerNumberAndName, isExpected, price, dateTime, countsInStatistics, isCalculatedInReports " +
                "FROM expectedincomeexpense WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgExpectedIncomeExpense dlg = new dlgExpectedIncomeExpense();
            // One record at a time; a new one starts as expected, not direct.
            return ShowEditDialog(dlg, dlg.Setup(id, "", false, false), () => dlg.recID);
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the employees; dlgEmployee edits one.
    /// </summary>
    public class frmEmployee : Repository.frmListBase
    {
        public frmEmployee()
        {
            Name = "frmEmployee";
            Text = "Employees";
            TableName = "tblEmployee";
            ListSQL = "SELECT ID, EmployeeNumber, EmployeeCode, ReferenceNumber FROM tblEmployee WHERE NOT Deleted ORDER BY EmployeeNumber";
        }

        protected override int EditRecord(int id)
        {
            dlgEmployee dlg = new dlgEmployee();
            return ShowEditDialog(dlg, dlg.Setup(id, 0), () => dlg.recID);
        }
    }
}

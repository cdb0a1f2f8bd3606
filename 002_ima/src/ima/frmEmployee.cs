namespace ima
{
    /// <summary>
    /// List of the employees; dlgEmployeeSimple edits one.
    /// </summary>
    public class frmEmployee : Repository.frmListBase
    {
        public frmEmployee()
        {
            Name = "frmEmployee";
            Text = "Employees";
            TableName = "he_employees";
            KeyField = "emp_id";
            ListSQL = "SELECT emp_id, emp_code, emp_name, emp_email FROM he_employees WHERE NOT DELETED ORDER BY emp_code";
        }

        protected override int EditRecord(int id)
        {
            HotelEvents.dlgEmployeeSimple dlg = new HotelEvents.dlgEmployeeSimple();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

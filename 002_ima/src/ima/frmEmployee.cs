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
            HotelEvents.dlgEmployeeSimple dlg = new HotelEvents.dlgEmployeeSimple();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

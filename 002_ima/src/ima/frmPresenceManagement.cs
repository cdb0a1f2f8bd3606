namespace ima
{
    /// <summary>
    /// List of the employees; Edit opens dlgPresenceManagement on the presence calendar of the
    /// current one.
    /// </summary>
    public class frmPresenceManagement : Repository.frmListBase
    {
        public frmPresenceManagement()
        {
            Name = "frmPresenceManagement";
            Text = "Presence management";
            TableName = "tblEmployee";
            ListSQL = "SELECT ID, EmployeeNumber, EmployeeCode FROM tblEmployee WHERE NOT Deleted ORDER BY EmployeeNumber";
            tbbInsert.Visible = tbbDelete.Visible = false;
        }

        protected override int EditRecord(int id)
        {
            using (dlgPresenceManagement dlg = new dlgPresenceManagement())
            {
                dlg.Setup(id);
                dlg.ShowDialog();
            }
            return -1;
        }
    }
}

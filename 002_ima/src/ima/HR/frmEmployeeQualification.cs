using System.Data;

namespace ima.HR
{
    /// <summary>
    /// List of the qualifications of the employees (ID_QUAL_USER: the employee); dlgQualification
    /// edits one for its employee. A new one is added in the employee's dialog (dlgEmployee).
    /// </summary>
    public class frmEmployeeQualification : Repository.frmListBase
    {
        public frmEmployeeQualification()
        {
            Name = "frmEmployeeQualification";
            Text = "Employee qualifications";
            TableName = "qualification";
            KeyField = "ID_QUAL";
            ListSQL = "SELECT ID_QUAL, ID_QUAL_USER, NM_QUAL, MEMO_QUAL, DT_QUAL FROM qualification WHERE ID_QUAL_USER > 0 AND DELETED = 0";
            tbbInsert.Visible = false;
        }

        protected override int EditRecord(int id)
        {
            DataRowView row = (DataRowView)grData.CurrentRow.DataBoundItem;
            dlgQualification dlg = new dlgQualification();
            dlg.emplID = System.Convert.ToInt32(row["ID_QUAL_USER"]);
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

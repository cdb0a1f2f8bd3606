using System.Data;

namespace ima.HR
{
    /// <summary>
    /// List of the payroll title codes of every type (payroll_type); dlgPayrollTitles edits one
    /// as its type. A new title is added where its type is chosen (work relation, delegation,
    /// additional income), not here.
    /// </summary>
    public class frmPayrollTitles : Repository.frmListBase
    {
        public frmPayrollTitles()
        {
            Name = "frmPayrollTitles";
            Text = "Payroll titles";
            TableName = GV.gv.IMA_MainDBName + ".payroll_titles_codes";
            KeyField = "id";
            ListSQL = "SELECT id, payroll_type, code, name, inactive FROM " + TableName + " WHERE DELETED = 0";
            tbbInsert.Visible = false;
        }

        protected override int EditRecord(int id)
        {
            DataRowView row = (DataRowView)grData.CurrentRow.DataBoundItem;
            dlgPayrollTitles dlg = new dlgPayrollTitles();
            return ShowEditDialog(dlg, dlg.Setup(id, (SysEnums.sePayrollTitleType)System.Convert.ToInt32(row["payroll_type"]), GV.gv.ServerDate.date.Year), () => dlg.recID);
        }
    }
}

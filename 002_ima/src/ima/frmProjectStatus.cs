using MySql.Data.MySqlClient;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// List of the statuses of the projects or of the events; dlgProjectStatus edits one.
    /// </summary>
    public class frmProjectStatus : Repository.frmListBase
    {
        /// <summary>
        /// Projects or events: the statuses listed and created; frmMain sets it before the form is shown.
        /// </summary>
        public SysEnums.seProjectType projType = SysEnums.seProjectType.pt_proj;

        public frmProjectStatus()
        {
            Name = "frmProjectStatus";
            Text = "Project statuses";
            TableName = "projectstatus";
            KeyField = "id";
            ListSQL = "SELECT id, name FROM projectstatus WHERE projecttype = @projecttype AND DELETED = 0";
        }

        protected override MySqlParameter[] ListParameters()
        {
            return new MySqlParameter[] { DBUtils.GetDBParamInt32("@projecttype", SysEnums.seProjectTypeType_getDBvalue(projType)) };
        }

        protected override int EditRecord(int id)
        {
            dlgProjectStatus dlg = new dlgProjectStatus();
            return ShowEditDialog(dlg, dlg.Setup(id, projType), () => dlg.recID);
        }
    }
}

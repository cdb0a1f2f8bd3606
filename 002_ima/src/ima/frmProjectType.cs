using MySql.Data.MySqlClient;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// List of the types of the projects or of the events; dlgProjectType edits one.
    /// </summary>
    public class frmProjectType : Repository.frmListBase
    {
        /// <summary>
        /// Projects or events: the types listed and created; frmMain sets it before the form is shown.
        /// </summary>
        public SysEnums.seProjectType projType = SysEnums.seProjectType.pt_proj;

        public frmProjectType()
        {
            Name = "frmProjectType";
            Text = "Project types";
            TableName = "T_PROJEKT";
            KeyField = "f_intid";
            ListSQL = "SELECT f_intid, F_ZAKAZKA FROM T_PROJEKT WHERE F_TYP = @F_TYP AND DELETED = 0";
        }

        protected override MySqlParameter[] ListParameters()
        {
            return new MySqlParameter[] { DBUtils.GetDBParamInt32("@F_TYP", SysEnums.seProjectTypeType_getDBvalue(projType)) };
        }

        protected override int EditRecord(int id)
        {
            dlgProjectType dlg = new dlgProjectType();
            return ShowEditDialog(dlg, dlg.Setup(id, projType), () => dlg.recID);
        }
    }
}

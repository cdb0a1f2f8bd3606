using MySql.Data.MySqlClient;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// List of the projects or of the events; dlgProject edits one.
    /// </summary>
    public class frmProject : Repository.frmListBase
    {
        SysEnums.seProjectType projType;

        public frmProject(SysEnums.seProjectType type)
        {
            projType = type;
            Name = "frmProject";
            Text = "Projects";
            TableName = "project";
            KeyField = "Project";
            ListSQL = "SELECT Project, Code, Text, Inserted FROM project WHERE Type = @Type AND DELETED = 0";
        }

        protected override MySqlParameter[] ListParameters()
        {
            return new MySqlParameter[] { DBUtils.GetDBParamInt32("@Type", SysEnums.seProjectTypeType_getDBvalue(projType)) };
        }

        protected override int EditRecord(int id)
        {
            dlgProject dlg = new dlgProject();
            // A project from this list has no parent and no children.
            return ShowEditDialog(dlg, dlg.Setup(id, -1, "", projType), () => dlg.recID);
        }
    }
}

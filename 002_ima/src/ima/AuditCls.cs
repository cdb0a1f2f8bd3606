using System.Data;
using System.Text;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// The audit trail of saved records (audit_log): each saved row as text, with who saved it
    /// and when.
    /// </summary>
    public static partial class AuditCls
    {
        /// <summary>
        /// Writes every row of the data set's first table ("column=value; …") to the audit log, in
        /// the caller's transaction; false when that fails.
        /// </summary>
        public static bool AuditRecord(DataSet ds)
        {
            try
            {
                DataTable table = ds.Tables[0];
                foreach (DataRow row in table.Rows)
                {
                    StringBuilder text = new StringBuilder();
                    foreach (DataColumn column in table.Columns)
                        text.Append(column.ColumnName).Append('=').Append(row[column]).Append("; ");
                    System.Data.Common.DbCommand command = DBUtils.CommandInsert();
                    command.CommandText = "INSERT INTO audit_log (UserID, AuditDate, RecordData) VALUES (@UserID, NOW(), @RecordData)";
                    command.Parameters.Add(DBUtils.GetDBParamInt32("UserID", GV.gv.UserData.ID));
                    command.Parameters.Add(DBUtils.GetDBParamString("RecordData", text.ToString()));
                    command.Transaction = DBUtils.dbTransaction;
                    command.ExecuteNonQuery();
                }
                return true;
            }
            catch (System.Exception ex)
            {
                FileUtils.WriteInLogIMA("AuditCls.AuditRecord: " + ex.Message);
                return false;
            }
        }
    }
}

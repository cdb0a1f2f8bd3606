using MySql.Data.MySqlClient;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// List of the VolHealth records of one kind (typeOf 0 health, 1 holiday, 2 unpaid), read only:
    /// no dialog edits one.
    /// </summary>
    public class frmVolHealth : Repository.frmListBase
    {
        /// <summary>
        /// Kind of the records listed; frmMain sets it before the form is shown.
        /// </summary>
        public int typeOf = 0;

        public frmVolHealth()
        {
            Name = "frmVolHealth";
            Text = "Vol health";
            TableName = "VolHealth";
            ListSQL = "SELECT ID, Name FROM VolHealth WHERE TypeOf = @TypeOf";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }

        protected override MySqlParameter[] ListParameters()
        {
            return new MySqlParameter[] { DBUtils.GetDBParamInt32("@TypeOf", typeOf) };
        }
    }
}

using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils.Definitions;

namespace ima.HR
{
    /// <summary>Queries on an employee's payrolls (t_PayrollCalculateds).</summary>
    public static class PayrollQueries
    {
        /// <summary>
        /// The year and month of the employee's latest payroll and whether it is still open (not
        /// closed); -1, -1 and false when the employee has none.
        /// </summary>
        public static void GetLastPayrollMonth(out int year, out int month, out bool open, int emplID)
        {
            year = -1;
            month = -1;
            open = false;
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT fYear, fMonth, fClosed FROM t_PayrollCalculateds WHERE fEmployeeID = @empl ORDER BY fYear DESC, fMonth DESC LIMIT 1",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@empl", emplID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return;
            year = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["fYear"], -1);
            month = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["fMonth"], -1);
            open = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["fClosed"], 0) == 0;
        }
    }
}

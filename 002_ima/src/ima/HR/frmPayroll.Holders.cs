using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima.HR
{
    /// <summary>
    /// Column names of the payroll screen's grids.
    /// </summary>
    public static class WV
    {
        /// <summary>The employee of a yearly payroll file (gemployee_yearfile.employee_id).</summary>
        public const string DatabaseCol_ID = "employee_id";
        /// <summary>The period text of a monthly payroll: its month, or its "month. day. - month. day." range.</summary>
        public const string DatabaseCol_Date_Int = "date_int";
    }

    /// <summary>
    /// The payroll screen's queries.
    /// </summary>
    public static class SQLConst
    {
        /// <summary>The columns added to each yearly file: its year and the number of its monthly payrolls.</summary>
        public const string SubPayrollInformations =
            ", y.year_ AS yearFile_Year, (SELECT COUNT(*) FROM t_PayrollCalculateds c WHERE c.fWorkingRelationID = y.id) AS payrolls";

        /// <summary>As SubPayrollInformations, counting only the monthly payrolls not closed yet.</summary>
        public const string SubPayrollInformationsNotPayrolled =
            ", y.year_ AS yearFile_Year, (SELECT COUNT(*) FROM t_PayrollCalculateds c WHERE c.fWorkingRelationID = y.id AND c.fClosed = 0) AS payrolls";

        /// <summary>
        /// The monthly payrolls of one yearly file ({0}); "enterprise" is the payroll's id and
        /// a160d7e165e44154a30192807622eadec the first of its payroll rows (NULL when it has none).
        /// </summary>
        public const string SubPayrollMonthInformations =
            "SELECT c.fID AS enterprise, c.fYear AS year_, c.fMonth AS month, c.fDateFrom AS fromdate_int, c.fDateUntil AS todate_int, " +
            "CAST(c.fMonth AS CHAR(30)) AS date_int, c.fBaseSalaryForTimetablePeriod, c.fSalaryToTransfer, c.fClosed, " +
            "(SELECT MIN(p.id) FROM gemployee_payroll p WHERE p.yearfile_id = c.fID) AS a160d7e165e44154a30192807622eadec " +
            "FROM t_PayrollCalculateds c WHERE c.fWorkingRelationID = {0} ORDER BY c.fYear, c.fMonth, c.fDateFrom";
    }

    /// <summary>
    /// Conditions of the payroll screen's queries.
    /// </summary>
    public static class WHERE
    {
        /// <summary>Without "show all": only the yearly files not marked payrolled.</summary>
        public const string SubPayroll = " AND y.payrolled = 0";
    }

    /// <summary>
    /// The employees' monthly contribution lists (gemployee_contriblist): which of the selected
    /// employees already have one for a month, and the making of the missing ones.
    /// </summary>
    public class DTFin
    {
        public static readonly DTFin Instance = new DTFin();

        private const string TempTable = "tmpDav_zmZazZaznamy";

        /// <summary>
        /// Fills the temporary table tmpDav_zmZazZaznamy with the lists that already stand for the month.
        /// </summary>
        public void populateDav_to_zmTemp(int year, int month)
        {
            DBUtils.RunOneSQL("CREATE TEMPORARY TABLE IF NOT EXISTS " + TempTable + " (employee_id INT, yearfile_id INT, lists INT)", true);
            DBUtils.RunOneSQL("DELETE FROM " + TempTable, true);
            MySqlCommand cmd = DBUtils.CommandInsert();
            cmd.CommandText = "INSERT INTO " + TempTable + " (employee_id, yearfile_id, lists) " +
                              "SELECT employee_id, yearfile_id, COUNT(*) FROM gemployee_contriblist WHERE year_ = @year AND month = @month GROUP BY employee_id, yearfile_id";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("year", year));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("month", month));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The selected employees that the month's lists can't simply be made for: those that
        /// already have one (create_m false) and those without a payroll for the month (create_m
        /// true). existing gets the lists that stand (tmpDav_zmZazZaznamy).
        /// </summary>
        public static DataTable returnTblDav_To_Zamestnanec(pDBGridViewSpecial_Ima2 grid, int year, int month, out DataTable existing)
        {
            existing = new DataTable();
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT employee_id, yearfile_id, lists FROM " + TempTable);
            if (ds.BasePackage.Result == 0)
                existing = ds.dataSet.Tables[0];
            else
                FileUtils.WriteInLogIMA("DTFin.returnTblDav_To_Zamestnanec: " + ds.BasePackage.LogMessage);

            DataTable result = NewResultTable();
            foreach (DataGridViewRow row in grid.SelectedRows)
            {
                int employeeID = FinFunc.GetObjValInt(row.Cells[WV.DatabaseCol_ID].Value, -1);
                string name = Convert.ToString(row.Cells["employeeName"].Value);
                if (existing.Select("employee_id = " + employeeID).Length > 0)
                    result.Rows.Add(employeeID, name, gf.tr("Zoznam za tento mesiac už existuje"), false);
                else if (!HasPayroll(FinFunc.GetObjValInt(row.Cells[Utils.pLanguageClass.IDmenu].Value, -1), year, month))
                    result.Rows.Add(employeeID, name, gf.tr("Chýba mzda za tento mesiac"), true);
            }
            return result;
        }

        /// <summary>
        /// Makes the month's list of each selected employee in the open transaction; those in
        /// listID that already have one (in existing) are left as they are, those without a payroll
        /// for the month are flagged create_m.
        /// </summary>
        public static DataTable returnTblDav_To_ZoznamZam(pDBGridViewSpecial_Ima2 grid, int year, int month, List<int> listID, DataTable existing)
        {
            DataTable result = NewResultTable();
            foreach (DataGridViewRow row in grid.SelectedRows)
            {
                int employeeID = FinFunc.GetObjValInt(row.Cells[WV.DatabaseCol_ID].Value, -1);
                int yearFileID = FinFunc.GetObjValInt(row.Cells[Utils.pLanguageClass.IDmenu].Value, -1);
                string name = Convert.ToString(row.Cells["employeeName"].Value);
                if (listID.Contains(employeeID) && existing != null && existing.Select("employee_id = " + employeeID).Length > 0)
                {
                    result.Rows.Add(employeeID, name, gf.tr("Bez zmeny"), false);
                    continue;
                }
                if (!HasPayroll(yearFileID, year, month))
                {
                    result.Rows.Add(employeeID, name, gf.tr("Chýba mzda za tento mesiac"), true);
                    continue;
                }
                MySqlCommand cmd = DBUtils.CommandInsert();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.CommandText = "INSERT INTO gemployee_contriblist (employee_id, yearfile_id, year_, month, created_by) VALUES (@employee_id, @yearfile_id, @year, @month, @created_by)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("employee_id", employeeID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("yearfile_id", yearFileID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("year", year));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("month", month));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("created_by", GV.gv.UserData.ID));
                cmd.ExecuteNonQuery();
                result.Rows.Add(employeeID, name, gf.tr("Vytvorený"), false);
            }
            return result;
        }

        private static DataTable NewResultTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add(WV.DatabaseCol_ID, typeof(int));
            table.Columns.Add("employeeName", typeof(string));
            table.Columns.Add("info", typeof(string));
            table.Columns.Add("create_m", typeof(bool));
            return table;
        }

        private static bool HasPayroll(int yearFileID, int year, int month)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT COUNT(*) FROM t_PayrollCalculateds WHERE fWorkingRelationID = @yearfile AND fYear = @year AND fMonth = @month",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("yearfile", yearFileID), DBUtils.GetDBParamInt32("year", year), DBUtils.GetDBParamInt32("month", month) });
            return ds.BasePackage.Result == 0 && FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], 0) > 0;
        }
    }
}

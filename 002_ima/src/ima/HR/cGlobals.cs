using System;
using System.Data;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima.HR
{
    /// <summary>
    /// The payroll settings that the additional-income dialog checks its values against.
    /// </summary>
    public static class cGlobals
    {
        private static cPayrollSettings payrollSettings;

        /// <summary>The settings, read from the database at first use.</summary>
        public static cPayrollSettings PayrollSettings
        {
            get
            {
                if (payrollSettings == null)
                {
                    payrollSettings = new cPayrollSettings();
                    payrollSettings.Load();
                }
                return payrollSettings;
            }
        }

        /// <summary>
        /// The SQL condition (" AND ...") that keeps the payroll titles valid in the given year and
        /// month (valid_from/valid_to as yyyymm), prefix naming their table; none when the year is -1.
        /// </summary>
        public static string GetPayrollTitleFilter(int year, int month, string prefix)
        {
            if (year == -1) return "";
            int period = year * 100 + (month == -1 ? 12 : month);
            return string.Format(" AND (IFNULL({0}valid_from, 0) <= {1} AND (IFNULL({0}valid_to, 0) = 0 OR {0}valid_to >= {1}))", prefix, period);
        }

        public class cPayrollSettings
        {
            /// <summary>The index (the base amount an index percent is taken of).</summary>
            public decimal IndexValue;
            /// <summary>The largest amount an index percent may give.</summary>
            public decimal MaxIndexSum;
            /// <summary>The days of the payroll month.</summary>
            public decimal MonthDays = 30;
            public cDBVariables DBVariables = new cDBVariables();

            /// <summary>An amount rounded to whole cents.</summary>
            public decimal RoundSum(decimal value)
            {
                return Math.Round(value, 2, MidpointRounding.AwayFromZero);
            }

            /// <summary>
            /// Reads the latest values of payroll_period_values and the variables of
            /// payroll_dbvariables.
            /// </summary>
            public void Load()
            {
                TDataSetStruct ds = DBUtils.GetDataSet("SELECT IndexValue, MaxIndexSum, MonthDays FROM payroll_period_values ORDER BY PeriodFrom DESC LIMIT 1");
                if (ds.BasePackage.Result != 0)
                    FileUtils.WriteInLogIMA("cGlobals.PayrollSettings: " + ds.BasePackage.LogMessage);
                else if (ds.dataSet.Tables[0].Rows.Count > 0)
                {
                    DataRow row = ds.dataSet.Tables[0].Rows[0];
                    IndexValue = FinFunc.GetObjValDecimal(row["IndexValue"], 0m, false);
                    MaxIndexSum = FinFunc.GetObjValDecimal(row["MaxIndexSum"], 0m, false);
                    MonthDays = FinFunc.GetObjValDecimal(row["MonthDays"], 30m, false);
                }
                DBVariables.Load();
            }
        }

        /// <summary>
        /// The database variables (payroll_dbvariables: name, value) that switch payroll input.
        /// </summary>
        public class cDBVariables
        {
            /// <summary>The name of the variable that fixes the combined input/calculation (HOGM2).</summary>
            public string HOGM2VariableName = "HOGM2";
            /// <summary>The caption of the HOGM2 box (the variable's text).</summary>
            public string HOGM2Title = "HOGM2";
            /// <summary>Whether HOGM2 may be combined with a changed amount: only while the variable is 0.</summary>
            public bool AllowChangeWithHOGM2 = true;

            public void Load()
            {
                TDataSetStruct ds = DBUtils.GetDataSet("SELECT value, title FROM payroll_dbvariables WHERE name = @name",
                    new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamString("name", HOGM2VariableName) });
                if (ds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("cGlobals.DBVariables: " + ds.BasePackage.LogMessage);
                    return;
                }
                if (ds.dataSet.Tables[0].Rows.Count == 0) return;
                DataRow row = ds.dataSet.Tables[0].Rows[0];
                AllowChangeWithHOGM2 = FinFunc.GetObjValInt(row["value"], 0) == 0;
                if (!(row["title"] is DBNull)) HOGM2Title = row["title"].ToString();
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima.HR
{
    /// <summary>
    /// The monthly payroll of one employee as dlgPayroll runs it: the calendar of the month, the work days
    /// of the employee's work relation, his base pay (the last base salary change of the month in the
    /// work relation changes, {main database}_1_EmployeeWorkRelationChanges), the calculated lines and
    /// the payroll report. No file of this part holds the tax and contribution rules: the calculation
    /// pays the base pay for the paid work days and deducts nothing.
    /// </summary>
    public static class PayrollUtils
    {
        public class TFinancialSettings
        {
            /// <summary>The work days of the calculated month (from the calendar).</summary>
            public int WorkDaysInMonth = 0;
        }

        public class TCompany
        {
            public TFinancialSettings FinancialSettings = new TFinancialSettings();
            public SysEnums.seCompanyTaxType TaxationTypeEnterprise { get { return GV.gv.Company.TaxType; } }
        }

        public static class Globals
        {
            /// <summary>The first day (yyyymmdd) of the calculated month.</summary>
            public static int CalcDate = -1;
            public static int Year = -1, Month = -1;
            public static TCompany Company = new TCompany();
            /// <summary>The hours of the employee's working day (LoadEmployeeWorkHours).</summary>
            public static decimal WorkDayHours = 8;
            /// <summary>The lines of the last calculation: Item, Value.</summary>
            public static DataTable CalculatedLines = NewLines();

            /// <summary>Loads the month's calendar: its first day and its work days.</summary>
            public static void LoadCalendar(int year, int month)
            {
                Year = year;
                Month = month;
                CalcDate = year * 10000 + month * 100 + 1;
                Company.FinancialSettings.WorkDaysInMonth = Presence.GetWorkdays(year, month);
            }
        }

        static DataTable NewLines()
        {
            DataTable t = new DataTable("PayrollLines");
            t.Columns.Add("Item", typeof(string));
            t.Columns.Add("Value", typeof(decimal));
            return t;
        }

        /// <summary>
        /// The work days of the month that the employee is paid for: those between fromDate and
        /// untilDate (-1: the month's bounds), less the days of presences that do not count in the payroll.
        /// </summary>
        public static int GetWorkDaysInMonth(int emplID, int month, int year, int fromDate, int untilDate, bool leaveOutNotCounting)
        {
            DateTime from = new DateTime(year, month, 1);
            DateTime to = from.AddMonths(1).AddDays(-1);
            if (fromDate > 0 && gf.IntToDate(fromDate) > from) from = gf.IntToDate(fromDate);
            if (untilDate > 0 && gf.IntToDate(untilDate) < to) to = gf.IntToDate(untilDate);
            if (to < from) return 0;
            int days = Presence.GetWorkdaysFromTo(from, to);
            if (leaveOutNotCounting)
            {
                TDataSetStruct presence = DBUtils.GetDataSet(string.Format("SELECT p.date FROM presence p JOIN presencetypes t ON t.PresenceTypeID = p.id_type " +
                    "WHERE p.id_employee = {0} AND p.date >= {1} AND p.date <= {2} AND t.PresenceCode = '{3}'",
                    emplID, gf.DateToInt(from), gf.DateToInt(to), Presence.PresenceCodeForNotCountingInPayroll));
                if (presence.BasePackage.Result == 0) days -= presence.dataSet.Tables[0].Rows.Count;
            }
            return Math.Max(days, 0);
        }

        /// <summary>Loads the length of the employee's working day (his weekly type's hours; 8 when none).</summary>
        public static void LoadEmployeeWorkHours(int emplID)
        {
            Globals.WorkDayHours = 8;
            TDataSetStruct ds = DBUtils.GetDataSet(string.Format("SELECT fHoursPerDay FROM {0}_1_EmployeeWeeklyTypes WHERE fID_Employee = {1} ORDER BY fDateOfBegin DESC",
                GV.gv.IMA_MainDBName, emplID));
            if (ds.BasePackage.Result == 0 && ds.dataSet.Tables[0].Rows.Count > 0)
                Globals.WorkDayHours = FinFunc.GetObjValDecimal(ds.dataSet.Tables[0].Rows[0]["fHoursPerDay"], 8, false);
        }

        /// <summary>
        /// Calculates the month's payroll of the employee: the base pay of the last base salary change of
        /// the month for the paid work days. WRBegin and WREnd get the bounds of the work relation; calcInfo
        /// and payrollAccount the texts the dialog shows. Without a base salary the user is asked whether to
        /// go on (unless IgnoreCalcErrors); a No gives CancelCalculation.
        /// </summary>
        public static int CalculatePayroll(int year, int month, int emplID, string emplName, ref int WRBegin, ref int WREnd,
            ref int WRTaxMinimumBaseID, ref int WRValueMinBase, ref bool fManualMinimalSalaryTaxBaseUsed,
            ref string payrollAccount, ref string calcInfo, bool IgnoreCalcErrors = false, bool PayrollBySalery = true,
            bool ApproveTraineeship = true, bool SendToAfterPayrollCalcProgressorCountWorker = false)
        {
            if (Globals.CalcDate == -1 || Globals.Year != year || Globals.Month != month) Globals.LoadCalendar(year, month);
            decimal baseSalary = 0;
            bool found = false;
            TDataSetStruct ds = DBUtils.GetDataSet(string.Format(
                "SELECT * FROM {0}_1_EmployeeWorkRelationChanges WHERE fID_Employee = {1} AND fChangeType = {2} AND fDateOfChange <= {3} ORDER BY fDateOfChange",
                GV.gv.IMA_MainDBName, emplID, (int)SysEnums.seWorkRelChangeTypes.wrctBaseSalary, year * 10000 + month * 100 + 31));
            if (ds.BasePackage.Result == 0)
                foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                {
                    found = true;
                    baseSalary = FinFunc.GetObjValDecimal(row["fBaseSalary"], 0m, false);
                    WRBegin = FinFunc.GetObjValInt(row["fWRDateOfBegin"], WRBegin);
                    WREnd = FinFunc.GetObjValInt(row["fWRDateOfEnd"], WREnd);
                }
            if (!found && !IgnoreCalcErrors)
            {
                if (gf.pMessage(emplName + ": no base salary is set for the month. Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return (int)SysEnums.seCalcErrors.CancelCalculation;
            }

            int workDays = Globals.Company.FinancialSettings.WorkDaysInMonth;
            int paidDays = GetWorkDaysInMonth(emplID, month, year, WRBegin, WREnd, true);
            decimal gross = workDays > 0 ? Math.Round(baseSalary * paidDays / workDays, 2) : 0;

            DataTable lines = NewLines();
            lines.Rows.Add("BaseSalary", baseSalary);
            lines.Rows.Add("WorkDaysInMonth", (decimal)workDays);
            lines.Rows.Add("PaidDays", (decimal)paidDays);
            lines.Rows.Add("Gross", gross);
            lines.Rows.Add("Net", gross);
            Globals.CalculatedLines = lines;

            calcInfo = string.Format("{0}: {1}/{2}", emplName, paidDays, workDays);
            payrollAccount = Functions.MakeDouble(gross) + " " + GV.gv.MainCurrency;
            return (int)SysEnums.seCalcErrors.None;
        }

        /// <summary>Links the work relation to the payroll of the month (in the caller's transaction).</summary>
        public static void SavePayrollWorkRelation(int ewrID, int year, int month, int payrollID)
        {
            MySql.Data.MySqlClient.MySqlCommand cmd = DBUtils.CommandInsert();
            cmd.CommandText = "INSERT INTO t_PayrollWorkRelations (fWorkingRelationID, fYear, fMonth, fPayrollID) VALUES (@ewr, @year, @month, @payroll)";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("ewr", ewrID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("year", year));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("month", month));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("payroll", payrollID));
            cmd.Transaction = DBUtils.dbTransaction;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The payroll report of the employee's month (its calculated lines and texts) shown in the
        /// preview; reportID is the payroll's record.
        /// </summary>
        public static FastReport.Report CreatePayrollReport(int payrollID, int emplID, int year, int month, bool showPresence, string payrollAccount,
            string calcInfo, bool showEmployerTaxes, string emplName, bool showAccount, out int reportID, ref FastReport.Preview.PreviewControl preview)
        {
            FastReport.Report rep = new FastReport.Report();
            rep.RegisterData(Globals.CalculatedLines, "PayrollLines");
            rep.SetParameterValue("Employee", emplName);
            rep.SetParameterValue("Period", year.ToString() + "-" + month.ToString("00"));
            rep.SetParameterValue("PayrollAccount", payrollAccount);
            rep.SetParameterValue("CalcInfo", calcInfo);
            rep.SetParameterValue("ShowPresence", showPresence);
            rep.SetParameterValue("ShowEmployerTaxes", showEmployerTaxes);
            rep.SetParameterValue("ShowAccount", showAccount);
            rep.Preview = preview;
            reportID = payrollID;
            return rep;
        }
    }

    /// <summary>A weekly working-time type of an employee ({main database}_1_EmployeeWeeklyTypes), by its columns.</summary>
    public class Employee_Weekly_Type
    {
        public int fSystemCode;
        public string fWeeklyName;
    }

    /// <summary>The kinds of yearly work hours of a weekly type.</summary>
    public enum YearWorkHoursType
    {
        NotSet = -1,
        Normal = 0
    }
}

namespace ima
{
    public static partial class Calculation
    {
        /// <summary>Whether a payroll (t_PayrollCalculateds, fClosed) is closed.</summary>
        public class PayrollStatus
        {
            public bool Closed;
            public bool IsClosed() { return Closed; }
        }

        /// <summary>The totals of a payroll that its closing stores.</summary>
        public class PayrollTotals
        {
            public decimal Gross, Net, Contributions, Tax;
        }

        public static PayrollStatus GetPayrollStatus(int payrollID, bool lockForEdit, bool showMessage)
        {
            PayrollStatus status = new PayrollStatus();
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT fClosed FROM t_PayrollCalculateds WHERE fID = " + payrollID);
            if (ds.BasePackage.Result == 0 && ds.dataSet.Tables[0].Rows.Count > 0)
                status.Closed = gf.GetObjValBool(ds.dataSet.Tables[0].Rows[0]["fClosed"]);
            else if (showMessage)
                gf.pMessage(GV.gv.DatabaseError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return status;
        }

        /// <summary>Closes the payroll with its totals.</summary>
        public static bool ClosePayroll(int payrollID, bool showMessage, PayrollTotals totals, bool useTransaction)
        {
            totals = totals ?? new PayrollTotals();
            return DBUtils.RunOneSQL(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "UPDATE t_PayrollCalculateds SET fClosed = 1, fTotalGross = {0}, fTotalNet = {1}, fTotalContributions = {2}, fTotalTax = {3} WHERE fID = {4}",
                totals.Gross, totals.Net, totals.Contributions, totals.Tax, payrollID), showMessage, useTransaction).Result == 0;
        }

        public static bool OpenPayroll(int payrollID, bool showMessage)
        {
            return DBUtils.RunOneSQL("UPDATE t_PayrollCalculateds SET fClosed = 0 WHERE fID = " + payrollID, showMessage, true).Result == 0;
        }

        /// <summary>
        /// Calculates the month's results of the employee (emplID) with the payroll engine: gross and net
        /// (no deduction rules are held, so net equals gross, contributions and tax stay 0); grossText and
        /// netText get them as text. 0 when done.
        /// </summary>
        public static int CalculatePayrollResults(int year, int month, int emplID, string notes, ref decimal totalGross, ref decimal totalNet,
            ref decimal totalContributions, ref decimal totalTax, ref bool showAgain, ref string netText, ref string grossText,
            bool ignoreCalcErrors, bool showProgress, bool saveResults, bool onlyCheck)
        {
            int wrBegin = -1, wrEnd = -1, minBaseID = 0, minBase = 0;
            bool manualMin = false;
            string account = "", info = "";
            HR.PayrollUtils.Globals.LoadCalendar(year, month);
            int ret = HR.PayrollUtils.CalculatePayroll(year, month, emplID, "", ref wrBegin, ref wrEnd, ref minBaseID, ref minBase, ref manualMin,
                ref account, ref info, ignoreCalcErrors);
            if (ret != (int)SysEnums.seCalcErrors.None) return ret;
            foreach (DataRow row in HR.PayrollUtils.Globals.CalculatedLines.Rows)
            {
                if (row["Item"].ToString() == "Gross") totalGross = (decimal)row["Value"];
                if (row["Item"].ToString() == "Net") totalNet = (decimal)row["Value"];
            }
            grossText = Functions.MakeDouble(totalGross);
            netText = Functions.MakeDouble(totalNet);
            return 0;
        }
    }

    public partial class Functions
    {
        /// <summary>The control as it is drawn, as a bitmap.</summary>
        public static Bitmap GetBitmapFromControl(Control control)
        {
            Bitmap bmp = new Bitmap(Math.Max(control.Width, 1), Math.Max(control.Height, 1));
            control.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
            return bmp;
        }
    }
}

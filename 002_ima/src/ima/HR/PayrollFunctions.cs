using System;
using System.Data;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;

namespace ima.HR
{
    /// <summary>
    /// The payroll month and the month's rates that the payroll accounting dialog works with.
    /// </summary>
    public static class PayrollFunctions
    {
        /// <summary>
        /// The rates of the month last loaded by LoadForMonth.
        /// </summary>
        public static PayrollParameters Parameters = new PayrollParameters();

        /// <summary>
        /// The month that payroll work goes on with: the month after the last closed payroll month
        /// (payroll_closedmonths, of the employee, or of anyone with -1). With no closed month the
        /// year is -1 and the month is the server date's; then another month may be chosen.
        /// </summary>
        public static void GetCanOtherMonth(out int year, out int month, out bool canOtherMonth, int employeeID)
        {
            year = -1;
            month = GV.gv.ServerDate.date.Month;
            canOtherMonth = true;

            TDataSetStruct ds = DBUtils.GetDataSet(
                "SELECT PayYear, PayMonth FROM payroll_closedmonths WHERE (@EmployeeID = -1 OR EmployeeID = @EmployeeID) ORDER BY PayYear DESC, PayMonth DESC LIMIT 1",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("EmployeeID", employeeID) });
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("PayrollFunctions.GetCanOtherMonth: " + ds.BasePackage.LogMessage);
                return;
            }
            if (ds.dataSet.Tables[0].Rows.Count == 0)
                return;

            DataRow row = ds.dataSet.Tables[0].Rows[0];
            DateTime next = new DateTime(FinFunc.GetObjValInt(row["PayYear"], 1), FinFunc.GetObjValInt(row["PayMonth"], 1), 1).AddMonths(1);
            year = next.Year;
            month = next.Month;
            canOtherMonth = false;
        }
    }

    /// <summary>
    /// The payroll rates (in percent) valid in one month: the row of payroll_period_values with the
    /// latest PeriodFrom (yyyymmdd) not after the month's first day.
    /// </summary>
    public class PayrollParameters
    {
        public decimal PensionContribPercent;
        public decimal HealthInsMoneyPercent;
        public decimal HealthInsNaturePercent;
        public decimal LaborMarketPercent;
        public decimal SzjaPercent;
        public decimal SocContribPercent;
        public decimal TrainingContribPercent;
        public decimal EhoPercent;
        public decimal BenefitAmountPercent;
        public decimal BenefitTaxBasePercent;

        public bool LoadForMonth(int year, int month)
        {
            TDataSetStruct ds = DBUtils.GetDataSet(
                "SELECT * FROM payroll_period_values WHERE PeriodFrom <= @PeriodDate ORDER BY PeriodFrom DESC LIMIT 1",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("PeriodDate", year * 10000 + month * 100 + 1) });
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("PayrollParameters.LoadForMonth: " + ds.BasePackage.LogMessage);
                return false;
            }
            if (ds.dataSet.Tables[0].Rows.Count == 0)
                return false;

            DataRow row = ds.dataSet.Tables[0].Rows[0];
            PensionContribPercent = Value(row, "PensionContribPercent");
            HealthInsMoneyPercent = Value(row, "HealthInsMoneyPercent");
            HealthInsNaturePercent = Value(row, "HealthInsNaturePercent");
            LaborMarketPercent = Value(row, "LaborMarketPercent");
            SzjaPercent = Value(row, "SzjaPercent");
            SocContribPercent = Value(row, "SocContribPercent");
            TrainingContribPercent = Value(row, "TrainingContribPercent");
            EhoPercent = Value(row, "EhoPercent");
            BenefitAmountPercent = Value(row, "BenefitAmountPercent");
            BenefitTaxBasePercent = Value(row, "BenefitTaxBasePercent");
            return true;
        }

        private static decimal Value(DataRow row, string column)
        {
            return FinFunc.GetObjValDecimal(row[column], 0m, false);
        }
    }

    /// <summary>
    /// Writes of the payroll accounting.
    /// </summary>
    public static class PayrollDBFunctions
    {
        /// <summary>
        /// Inserts one posting line of the month's payroll accounting (payroll_accounting; the date as yyyymmdd). With
        /// UseTransaction the line is written and committed in a transaction of its own; without
        /// it, it joins the transaction that is open, if any, and a failure throws to the caller.
        /// </summary>
        public static TBaseStruct InsertPayrollAccounting(int accountingDate, int debitGLAID, int creditGLAID, string glTabCode,
                                                          decimal debit, decimal credit, int refID, int userID, string journalNo, bool UseTransaction)
        {
            TBaseStruct result = new TBaseStruct();
            MySqlCommand cmd = DBUtils.CommandInsert();
            cmd.CommandText = @"INSERT INTO payroll_accounting (acc_date, debit_glaid, credit_glaid, gltabcode, debit, credit, ref_id, user_id, journal_no)
                                VALUES (@acc_date, @debit_glaid, @credit_glaid, @gltabcode, @debit, @credit, @ref_id, @user_id, @journal_no)";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("acc_date", accountingDate));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("debit_glaid", debitGLAID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("credit_glaid", creditGLAID));
            cmd.Parameters.Add(DBUtils.GetDBParamString("gltabcode", glTabCode));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("debit", debit));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("credit", credit));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ref_id", refID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("user_id", userID));
            cmd.Parameters.Add(DBUtils.GetDBParamString("journal_no", journalNo));
            if (!UseTransaction)
            {
                // Joins the open transaction; a failure is the caller's to roll back.
                if (DBUtils.TransactionIsActive)
                    cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                return result;
            }
            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                result = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                result.Result = -1;
                result.LogMessage = ex.Message;
                FileUtils.WriteInLogIMA("PayrollDBFunctions.InsertPayrollAccounting: " + ex.Message);
            }
            return result;
        }
    }
}

/*
 * Reads and writes daily presence rows, each holding an employee id, an integer date from
 * gf.DateToInt, the user id and a presence type, and counts working days from those rows, the
 * feast_days table and weekends. Several methods write failures with FileUtils.WriteInLogIMA and
 * return a fallback value instead of throwing. AddIntervalForOneEmployee and FillOneMonth both
 * call EmployeeHasDaysAlready before inserting, and FillOneMonth builds its days from
 * GetWorkdaysFromToList and GetFeastdays. Inserts run under DBUtils.dbTransaction, which a writer
 * opens, commits and rolls back itself only when its StartTransaction argument is true; otherwise
 * the commands use whatever transaction that field already holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using Utils;
using Utils.Definitions;
using ima.Properties;
using DatabaseUtils;
namespace ima
{
    /// <summary>
    /// Every member apart from the empty constructor is static, so instances carry no state.
    /// </summary>
    public class Presence
    {
        public Presence()
        {
        }

        //код на присъствие N в ТРЗ
        public static string PresenceCodeForNotCountingInPayroll = "30";
        /// <summary>
        /// The base paid leave of a year for an employee of the given age: the annual minimum,
        /// whatever the age (AppConsts.BasePaidLeaveInPaidDays).
        /// </summary>
        public static int GetBaseVacation(int age)
        {
            return AppConsts.BasePaidLeaveInPaidDays;
        }

        /// <summary>
        /// Проверява дали служителя има вече начислени дни в този период в таблицата Presence
        /// </summary>
        /// <param name="EmployeeID"></param>
        /// <param name="dBegin"></param>
        /// <param name="dEnd"></param>
        /// <returns></returns>
        public static bool EmployeeHasDaysAlready(int EmployeeID, int dBegin, int dEnd)
        {
            // Counts rows of one employee whose integer date lies in the inclusive range
            // dBegin..dEnd.
            TDataSetStruct batch;
            batch = DBUtils.GetDataSet(String.Format(
                " SELECT count(*) as cn " +
                " FROM `presence` " +
                " WHERE `id_employee` = '{0}' " +
                " AND `date` >= '{1}' AND `date` <= '{2}' ",
                EmployeeID, dBegin, dEnd));
            // A failed query, or a count that cannot be read, gives true.
            // AddIntervalForOneEmployee then asks to delete existing rows, and FillOneMonth
            // returns without filling anything.
            if (batch.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Error occured during getting data from database in EmployeeHasDaysAlready. Log message: " + batch.BasePackage.LogMessage);
                return true;
            }
            else
            {
                try
                {
                    return Convert.ToInt32(batch.dataSet.Tables[0].Rows[0]["cn"]) != 0;
                }
                catch (System.Exception Ex)
                {
                    FileUtils.WriteInLogIMA("Error occured in   EmployeeHasDaysAlready " + Ex.Message);
                    return true;
                }
            }
        }

        /// <summary>
        /// Взима графика за един служител за даден месец от Presence
        /// ако ден е feast - това не се взима под внимание, трябва да се вземат предвид кода 30 - неотработени дни
        /// </summary>
        /// <param name="EmployeeID"></param>
        /// <param name="Year"></param>
        /// <param name="Month"></param>
        /// <returns></returns>
        public static TDataSetStruct GetPresence(int EmployeeID, int Year, int Month)
        {
            // The range is half-open, from the 1st of the month up to but not including the 1st of
            // the next. For Year 2024, Month 12, AddMonths rolls the upper bound to 1 Jan 2025.
            return DBUtils.GetDataSet(String.Format(
                " SELECT `date`, `id_type` " +
                " FROM `presence` " +
                " WHERE `id_employee` = '{0}' " +
                " AND `date` >= {1} AND `date` < {2} " +
                " ORDER BY date ",
                EmployeeID,
                gf.DateToInt(new DateTime(Year, Month, 1)),
                gf.DateToInt(new DateTime(Year, Month, 1).AddMonths(1)),
                GV.gv.IMA_MainDBName));
        }

        /// <summary>
        /// Get the presence for a given year for one employee
        /// </summary>
        /// <param name="EmployeeID"></param>
        /// <param name="Year"></param>
        /// <returns></returns>
        public static TDataSetStruct GetPresence(int EmployeeID, int Year)
        {
            // Same half-open scheme for a whole year, with the table qualified by the main
            // database name; for 2024 the rows run from 1 Jan 2024 up to but not including 1 Jan
            // 2025.
            return DBUtils.GetDataSet(String.Format(
                " SELECT `date`, `id_type` " +
                " FROM `" + GV.gv.IMA_MainDBName + "`.presence " +
                " WHERE `id_employee` = '{0}' " +
                " AND `date` >= {1} AND `date` < {2} " +
                " ORDER BY date ",
                EmployeeID,
                gf.DateToInt(new DateTime(Year, 1, 1)),
                gf.DateToInt(new DateTime(Year, 1, 1).AddYears(1))));
        }
        /// <summary>
        /// Добавя присъствие int между посочените дати за конкретен служител в таблицата Presence
        /// PresenceTypeID може да е 1 - работен ден или 3 - неработен ден
        /// </summary>
        /// <param name="emplID"></param>
        /// <param name="dBegin"></param>
        /// <param name="dEnd"></param>
        /// <param name="PresenceTypeID"></param>
        /// <param name="StartTransaction"></param>
        /// <returns></returns>
        public static bool AddIntervalForOneEmployee(int emplID, int dBegin, int dEnd, int PresenceTypeID, bool StartTransaction, bool ExceptWeekends, bool ExceptFeastDays)
        {
            // Flow: optional transaction, removal of existing rows in the range after the user
            // agrees, loading of feast days, then one INSERT per remaining day from dBegin to dEnd
            // inclusive.
            try
            {
                if (StartTransaction)
                {
                    // The returned struct is not kept; later commands pick the transaction up
                    // through DBUtils.dbTransaction.
                    TTransactionStruct t = DBUtils.BeginTransaction();
                }
                if (EmployeeHasDaysAlready(emplID, dBegin, dEnd))
                {
                    // Answering No returns false before anything is written; the finally block
                    // still runs.
                    if (gf.pMessage("Има почасово присъствие между посочените дати. Трябва да се изтрие. Желаете ли да продължите?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        return false;
                    // Existing rows are removed over the same inclusive range that was counted, so
                    // the new interval does not sit next to older rows for those dates.
                    DBUtils.RunOneSQLwException(String.Format("DELETE FROM `presence` WHERE `id_employee` = {0} AND date >= {1} AND date <= {2}", emplID, dBegin, dEnd), false);
                }
                // Feast rows are loaded for the year of dBegin only, whether specific to that year
                // or marked all_years. They are later matched by month and day alone, so dates of
                // a range that runs into the next year are checked against this same list.
                TDataSetStruct batch = DBUtils.GetDataSet(String.Format(
                    "SELECT `day`,`month` " +
                    " FROM `{0}`.feast_days " +
                    " WHERE feast_days.`year`='{1}' OR feast_days.`all_years`=1",
                    GV.gv.IMA_MainDBName,
                    gf.IntToDate(dBegin).Year)); 
                // A failed feast query is only logged; the loop below still runs.
                if (batch.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Error occured during getting data from database in AddWorkingDaysIfHaveNot. Log message: " + batch.BasePackage.LogMessage);
                }
                DateTime dtB = gf.IntToDate(dBegin);
                // Both ends are inclusive. Example: dBegin on a Friday, dEnd on the following
                // Monday, ExceptWeekends true: rows are inserted for Friday and Monday only.
                while (dtB <= gf.IntToDate(dEnd))
                {
                    if (ExceptWeekends)
                        if (dtB.DayOfWeek == DayOfWeek.Saturday || dtB.DayOfWeek == DayOfWeek.Sunday)
                        {
                            dtB = dtB.AddDays(1);
                            continue;
                        }
                    if (ExceptFeastDays)
                    {
                        // DataTable.Select filters the loaded feast rows in memory by month and
                        // day, so no query runs per day.
                        DataRow[] ds = batch.dataSet.Tables[0].Select(String.Format(
                            "month= '{0}' AND day = '{1}'", dtB.Month, dtB.Day));
                        if (ds.Length > 0)
                        {
                            dtB = dtB.AddDays(1);
                            continue;
                        }
                    }
                    // A fresh command is built for each day, so its parameter collection starts
                    // empty every time.
                    DbCommand com = DBUtils.CommandUpdate();
                    com.CommandText = "INSERT INTO `presence`(" +
                        " `id_employee`, " +
                        " `date`, " +
                        " `user_id`, " +
                        " `id_type`" +
                        ") VALUES (" +
                        " @employeeID, " +
                        " @date, " +
                        " @id_person, " +
                        " @typeID" +
                        " )";
                    com.Parameters.Add(DBUtils.GetDBParamInt32("@employeeID", emplID));
                    com.Parameters.Add(DBUtils.GetDBParamInt32("@date", gf.DateToInt(dtB)));
                    com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@id_person", GV.gv.UserData.ID));
                    com.Parameters.Add(DBUtils.GetDBParamInt32("@typeID", PresenceTypeID));
                    // Ties the insert to the current DBUtils transaction, which this method opened
                    // itself when StartTransaction is true.
                    com.Transaction = DBUtils.dbTransaction;
                    int res0 = com.ExecuteNonQuery();
                    dtB = dtB.AddDays(1);
                }
                if (StartTransaction)
                {
                    TBaseStruct bs = DBUtils.Commit();
                }
                return true;
            }
            catch (Exception Ex)
            {
                FileUtils.WriteInLogIMA("Error occured in AddIntervalForOneEmployee " + Ex.Message);
                DialogResult r = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }
            finally
            {
                // Rollback is called on every exit when this method opened the transaction: after
                // Commit, after the early return on No, and after an exception.
                if (StartTransaction)
                {
                    TBaseStruct bs = DBUtils.Rollback();
                }
            }
        }
        /// <summary>
        /// Връща първия ден от следващия месец, започвайки от деня от настройките, който не е събота, неделя или празник
        /// </summary>
        /// <param name="year"></param>
        /// <param name="workDays"></param>
        /// <returns></returns>
        internal static DateTime GetEndDateOfTheYearMinusWorkdays(int year, int workDays)
        {
            List<DateTime> list;
            // Only the year and month of this reference date are used below; res is then
            // overwritten with the payment date.
            DateTime res = gf.GetDate(year, workDays, 12);
            // Settings must be loaded for the reference year before PaymentDay is read.
            PayrollSettings.Instance.Load(res.Year, 1);
            list = GetFeastdays(res.Year, -1);
            // An out-of-range PaymentDay is overwritten on the shared settings instance, so later
            // readers of PayrollSettings.Instance also see 12.
            if (PayrollSettings.Instance.PaymentDay < 1 || PayrollSettings.Instance.PaymentDay > 31)
            {
                gf.pMessage(gf.tr("Невалиден ден в настройките") + ": " + gf.tr("ще се използва 12"));
                PayrollSettings.Instance.PaymentDay = 12;
            }
            // The configured payment day in the month after the reference date; a day that does
            // not exist in that month, such as 31 in a 30-day month, becomes that month's last day.
            DateTime next = new DateTime(res.Year, res.Month, 1).AddMonths(1);
            res = new DateTime(next.Year, next.Month, Math.Min(PayrollSettings.Instance.PaymentDay, DateTime.DaysInMonth(next.Year, next.Month)));
            // List.Find returns default(DateTime), which equals DateTime.MinValue, when nothing
            // matches, so the comparison tests membership. Example: PaymentDay 12 falling on a
            // Saturday moves to Monday the 14th, or further if that Monday is in the list. The
            // list covers only res.Year, so when next is January of the following year only
            // weekends are skipped.
            while (res.DayOfWeek == DayOfWeek.Saturday || res.DayOfWeek == DayOfWeek.Sunday || list.Find(d => d == res) != DateTime.MinValue)
            {
                res = res.AddDays(1);
            }
            return res;
        }

        /// <summary>
        /// Връща списък със представяне на фериалните дни за годината
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static List<DateTime> GetFeastdays(int year, int month = -1)
        {
            // Builds real dates from feast_days rows; on a failed query the empty list is
            // returned.
            List<DateTime> list1 = new List<DateTime>();

            string sMonth = "";
            // The month condition is appended inside the parentheses after the OR. Since AND binds
            // tighter than OR, it narrows only the all_years rows, and rows for the given year
            // come back for every month.
            if (month != -1)
                sMonth = " AND feast_days.`month`=" + month;

            string sYear = "";
            // With year = -1 the query uses the year of the server date instead.
            if (year != -1)
                sYear = year.ToString();
            else
                sYear = GV.gv.ServerDate.date.Year.ToString();
            

            TDataSetStruct batch = DBUtils.GetDataSet(String.Format(
                        " SELECT feast_days.* " +
                        " FROM `{0}`.feast_days " +
                        " WHERE (feast_days.year = {1} OR feast_days.all_years = 1 " +
                        " {2} ) ",
                        GV.gv.IMA_MainDBName,
                        sYear,
                        sMonth));
            if (batch.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Error occured during getting data from database in AddFeastDays. Log message: " + batch.BasePackage.LogMessage);
                return list1;
            }
            foreach (DataRow ds in batch.dataSet.Tables[0].Rows)
            {
                // A year-specific row keeps its own year column; an all_years row takes the year
                // argument.
                int y = FinFunc.GetObjValInt(ds["year"], year);
                if (gf.GetBoolVal(ds["all_years"])) y = year;
                
                // Dates that cannot exist are dropped by the empty catch. Example: an all_years
                // row for 29 February in 2023 throws and is skipped. With year = -1 every
                // all_years row gets year -1, the constructor throws, and those rows are dropped
                // too.
                try
                {
                    list1.Add(new DateTime(y, FinFunc.GetObjValInt(ds["month"], 1), FinFunc.GetObjValInt(ds["day"], 1)));
                }
                catch {}
            }
            return list1;
        }
        /// <summary>
        /// Връща броя на работните дни в този период
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static Int32 GetWorkdays(Int32 year, Int32 month)
        {
            // Covers the first to the last day of the month inclusive. For 2024, month 2 this is 1
            // Feb to 29 Feb, the last day reached by adding one month and taking one day away.
            DateTime from = new DateTime(year, month, 1);
            DateTime to = new DateTime(year, month, 1);
            to = to.AddMonths(1);
            return Presence.GetWorkdaysFromTo(from, to.AddDays(-1));
        }
        /// <summary>
        /// Връща броя на работните дни в този период
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public static Int32 GetWorkdaysFromTo(DateTime from, DateTime to)
        {
            // Counts the days in from..to that pass the rule below.
            List<DateTime> workDaysList = new List<DateTime>();
            List<DateTime> feastDaysList = new List<DateTime>();

            // The query has no employee condition, so a presence row of any employee marks its
            // day. Both bounds are inclusive.
            TDataSetStruct batch = DBUtils.GetDataSet(String.Format(
                " SELECT presence.*, presence_type.on_schedule " +
                " FROM `{0}`.presence JOIN presence_type ON presence.id_type = presence_type.id " +
                " WHERE date >= {1} AND date <= {2} ",
                GV.gv.IMA_MainDBName,
                gf.DateToInt(from), gf.DateToInt(to)));
            foreach (DataRow ds in batch.dataSet.Tables[0].Rows)
            {
                // Rows whose presence type has on_schedule set count as scheduled work days; all
                // other rows mark their day as not worked.
                if (gf.GetBoolVal(ds["on_schedule"]))
                {
                    workDaysList.Add(gf.IntToDate(FinFunc.GetObjValInt(ds["date"], -1)));
                }
                else
                    feastDaysList.Add(gf.IntToDate(FinFunc.GetObjValInt(ds["date"], -1)));
            }
            int workDays = 0;
            // Feast days come from the year of from only and are compared by exact date, unlike
            // the presence lists, which are compared by day of month.
            List<DateTime> feastDaysFromTable = GetFeastdays(from.Year, -1);
            //От избрания период до края. Гледа празничните дни и работните дни които не са в базата и ги пропуска.
            for (DateTime testDate = from; testDate <= to; )
            {
                // The presence lists are matched on day of month only, so in a range spanning two
                // months a row on 5 March also matches 5 April.
                bool isFeastDay = feastDaysList.Find(d => d.Day == testDate.Day) != DateTime.MinValue;
                bool isFeastDayFromTable = feastDaysFromTable.Find(d => d == testDate) != DateTime.MinValue;
                bool isRunoutDate = workDaysList.Find(d => d.Day == testDate.Day) != DateTime.MinValue;
                bool isHoliday = testDate.DayOfWeek == DayOfWeek.Saturday || testDate.DayOfWeek == DayOfWeek.Sunday;
                // A day is skipped if it has a non-schedule presence row or is a feast day, even
                // when it also has a scheduled row. A weekend day is counted only if it has a
                // scheduled row. Example: a Saturday with an on_schedule row counts as 1; a plain
                // Wednesday with no rows counts as 1.
                if (isFeastDay || isFeastDayFromTable || (!isRunoutDate && isHoliday))
                {
                   testDate = testDate.AddDays(1);
                   
                }
                else 
                {
                    workDays += 1;
                    testDate = testDate.AddDays(1);
                }
            }                
            return workDays;
        }

        /// <summary>
        /// Връща списък с работните дни в този период
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public static List<DateTime> GetWorkdaysFromToList(DateTime from, DateTime to)
        {
            // Same rule as GetWorkdaysFromTo, but returns the days themselves and does not consult
            // the feast_days table. Weekday feast days without presence rows therefore stay in the
            // result.
            List<DateTime> workDays = new List<DateTime>();
            List<DateTime> workDaysList = new List<DateTime>();
            List<DateTime> feastDaysList = new List<DateTime>();

            TDataSetStruct batch = DBUtils.GetDataSet(String.Format(
                " SELECT presence.*, presence_type.on_schedule " +
                " FROM `{0}`.presence JOIN presence_type ON presence.id_type = presence_type.id " +
                " WHERE date >= {1} AND date <= {2} ",
                GV.gv.IMA_MainDBName,
                gf.DateToInt(from), gf.DateToInt(to)));
            foreach (DataRow ds in batch.dataSet.Tables[0].Rows)
            {
                if (gf.GetBoolVal(ds["on_schedule"]))
                {
                    workDaysList.Add(gf.IntToDate(FinFunc.GetObjValInt(ds["date"], -1)));
                }
                else
                    feastDaysList.Add(gf.IntToDate(FinFunc.GetObjValInt(ds["date"], -1)));
            }
            
            //От избрания период до края. Гледа празничните дни и работните дни които не са в базата и ги пропуска.
            for (DateTime testDate = from; testDate <= to; )
            {
                bool isFeastDay = feastDaysList.Find(d => d.Day == testDate.Day) != DateTime.MinValue;
                bool isRunoutDate = workDaysList.Find(d => d.Day == testDate.Day) != DateTime.MinValue;
                bool isHoliday = testDate.DayOfWeek == DayOfWeek.Saturday || testDate.DayOfWeek == DayOfWeek.Sunday;
                
                // Only non-schedule presence rows and weekends without a scheduled row exclude a
                // day here.
                if (isFeastDay || (!isRunoutDate && isHoliday))
                {
                    testDate = testDate.AddDays(1);
                }
                else 
                {
                    workDays.Add(testDate);
                    testDate = testDate.AddDays(1);
                }
            }
            return workDays;
        }
        internal static TDataSetStruct GetPresenceStateForEmpl(string emplIDs, Int32 Year, Int32 month)
        {
            // The joins to hire_data and the three presence_state rows are inner joins, so an
            // employee whose hire_data lacks any of the three states returns no rows. The id list
            // goes through ToSafeIdList before it is placed in the IN clause.
            return DBUtils.GetDataSet(String.Format(
                " SELECT presence.*, p1.code as code1, p2.code as code2, p3.code as code3  " +
                " FROM `" + GV.gv.IMA_MainDBName + "`.presence , hire_data, presence_state p1, presence_state p2, presence_state p3 " +
                " WHERE hire_data.id = presence.id_employee " +
                " AND presence.id_employee IN ({0}) " +
                " AND date >= {1} AND date < {2} " +
                " AND hire_data.id_presence_state1 = p1.id" +
                " AND hire_data.id_presence_state2 = p2.id " +
                " AND hire_data.id_presence_state3 = p3.id ",
                ToSafeIdList(emplIDs),
                gf.DateToInt(new DateTime(Year, month, 1)),
                gf.DateToInt(new DateTime(Year, month, 1).AddMonths(1))));
        }
        /// <summary>
        /// Взима присъствията на посочените служители за дадена година от Presence
        /// </summary>
        /// <param name="EmplIDs"></param>
        /// <param name="Year"></param>
        /// <returns></returns>
        public static TDataSetStruct GetPresence(string EmplIDs, Int32 Year)
        {
            // Returns every column for the listed employees over the half-open calendar year, with
            // the ids passed through ToSafeIdList.
            return DBUtils.GetDataSet(String.Format(
                " SELECT * " +
                " FROM `" + GV.gv.IMA_MainDBName + "`.presence " +
                " WHERE id_employee IN ({0}) " +
                " AND date >= {1} AND date < {2} " +
                " ",
                ToSafeIdList(EmplIDs),
                gf.DateToInt(new DateTime(Year, 1, 1)),
                gf.DateToInt(new DateTime(Year, 1, 1).AddYears(1))));
        }

        /// <summary>
        /// Rebuilds a comma-separated id list, keeping only the parts that parse as Int32 after
        /// trimming whitespace, quotes and backticks. Example: "'5', 7,abc" becomes "5,7". Null or
        /// empty input is returned unchanged, and a list with no parsable part becomes an empty
        /// string.
        /// </summary>
        private static string ToSafeIdList(string ids)
        {
            if (String.IsNullOrEmpty(ids))
                return ids;
            List<string> safeIds = new List<string>();
            foreach (string part in ids.Split(','))
            {
                int id;
                if (Int32.TryParse(part.Trim().Trim('\'', '"', '`'), out id))
                    safeIds.Add(id.ToString());
            }
            return String.Join(",", safeIds);
        }

        /// <summary>
        /// Попълва присъствия на един служител (EmplID) за конкретна година (year) и месец (month)
        /// </summary>
        /// <param name="EmplID"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="StartTransaction"></param>
        /// <returns></returns>
        public static bool FillOneMonth(int EmplID, int year, int month, int WRBegin, int WREnd, bool StartTransaction = false, string EmployeeName = "", bool showMessage = true)
        {
            // The month is filled over dateBegin..dateEndEnd. WRBegin and WREnd are integer dates
            // in gf.DateToInt form, where -1 means no limit, and they can narrow that range.
            DateTime calcFromDate = new DateTime(year, month, 1);
            DateTime dateBegin = DateCalculations.GetFirstDayOfMonth(calcFromDate);
            DateTime dateEnd = DateTime.MinValue;
            DateTime date2Begin = DateTime.MinValue;
            DateTime date3Begin = DateTime.MinValue;
            DateTime date2End = DateTime.MinValue;
            // When WRBegin falls after the 1st, filling starts at WRBegin, and the days from the
            // 1st up to the day before WRBegin are kept as a span to delete. Example: WRBegin of
            // 10 March fills 10–31 March and deletes 1–9 March.
            if (WRBegin != -1 && gf.DateToInt(dateBegin) < WRBegin)
            {
                dateEnd = dateBegin;
                dateBegin = gf.IntToDate(WRBegin);
                date2Begin = dateBegin.AddDays(-1);
            }
            DateTime dateEndEnd = DateCalculations.GetLastDayOfMonth(calcFromDate);
            // When WREnd falls before the month's end, filling stops at WREnd, and the days after
            // WREnd up to the month's end are kept as a span to delete.
            if (WREnd != -1 && gf.DateToInt(dateEndEnd) > WREnd)
            {
                date2End = dateEndEnd;
                dateEndEnd = gf.IntToDate(WREnd);
                date3Begin = dateEndEnd.AddDays(1);
            }

            try
            {
                // If any row already exists in the range, the method returns true at once. Nothing
                // is inserted, and the two trim deletions below are skipped as well.
                if (EmployeeHasDaysAlready(EmplID, gf.DateToInt(dateBegin), gf.DateToInt(dateEndEnd)))
                {
                    return true;
                }
                else //обработва се регулярна част от датите
                {

                    // Days come from GetWorkdaysFromToList, so weekday feast days stay in the list
                    // and are typed below.
                    List<DateTime> workingDays = GetWorkdaysFromToList(dateBegin, dateEndEnd);
                    List<DateTime> feastDaysList = GetFeastdays(year, month);

                    List<int> idsPresence = new List<int>();
                    foreach (DateTime date in workingDays)
                    {
                        // A day whose day of month matches an entry from GetFeastdays(year, month)
                        // gets type 3; every other day gets type 1. The two lists stay aligned by
                        // index for the insert loop.
                        if (feastDaysList.Find(d => d.Day == date.Day) != DateTime.MinValue)
                        {
                            idsPresence.Add(3);
                        }
                        else
                        {
                            idsPresence.Add(1); 
                        }                        
                    }
                    // The transaction opens only after the reads above, so they run outside it.
                    if (StartTransaction)
                    {
                        TTransactionStruct t = DBUtils.BeginTransaction();
                    }
                    //Изтриване на регулярните дати
                    DBUtils.RunOneSQLwException(String.Format(
                        "DELETE FROM `presence` WHERE `id_employee` = {0} AND date >= {1} AND date <= {2}",
                        EmplID,
                        gf.DateToInt(dateBegin),
                        gf.DateToInt(dateEndEnd)), StartTransaction);

                    // One INSERT command is reused for every day and enlisted in the current
                    // DBUtils transaction.
                    DbCommand com = DBUtils.CommandInsert();
                    com.Transaction = DBUtils.dbTransaction;
                    com.CommandText = "INSERT INTO `presence`(" +
                        " `id_employee`, " +
                        " `date`, " +
                        " `user_id`, " +
                        " `id_type`" +
                        ") VALUES (" +
                        " @employeeID, " +
                        " @date, " +
                        " @user_id, " +
                        " @typeID" +
                        " )";
                    for (int i = 0; i < workingDays.Count; i++)
                    {
                        // Clearing is needed because the command is reused; otherwise parameters
                        // would pile up with each row.
                        com.Parameters.Clear();
                        com.Parameters.Add(DBUtils.GetDBParamInt32("@employeeID", EmplID));
                        com.Parameters.Add(DBUtils.GetDBParamInt32("@date", gf.DateToInt(workingDays[i])));
                        com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@user_id", GV.gv.UserData.ID));
                        com.Parameters.Add(DBUtils.GetDBParamInt32("@typeID", idsPresence[i]));
                        int res0 = com.ExecuteNonQuery();
                    }
                }
                // Deletes the span before WRBegin, from the 1st of the month to the day before
                // WRBegin.
                if (dateEnd != DateTime.MinValue)
                {
                    DBUtils.RunOneSQLwException(String.Format(
                        "DELETE FROM `presence` WHERE `id_employee` = {0} AND date >= {1} AND date <= {2}",
                        EmplID,
                        gf.DateToInt(dateEnd),
                        gf.DateToInt(date2Begin)), StartTransaction);
                }
                // Deletes the span after WREnd, from the day after WREnd to the last day of the
                // month.
                if (date3Begin != DateTime.MinValue)
                {
                    DBUtils.RunOneSQLwException(String.Format(
                        "DELETE FROM `presence` WHERE `id_employee` = {0} AND date >= {1} AND date <= {2}",
                        EmplID,
                        gf.DateToInt(date3Begin),
                        gf.DateToInt(date2End)), StartTransaction);
                }
                if (StartTransaction)
                {
                    TBaseStruct bs = DBUtils.Commit();
                }
            }
            catch (Exception Ex)
            {
                FileUtils.WriteInLogIMA("Error occured in   FillPresenceOneMonth " + Ex.Message);
                if (showMessage) gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }
            finally
            {
                // As in AddIntervalForOneEmployee, Rollback is called on every exit when this
                // method opened the transaction, including after Commit.
                if (StartTransaction)
                {
                    TBaseStruct bs = DBUtils.Rollback();
                }
            }
            // Reached after a successful fill; the early return above also gives true, and only an
            // exception gives false.
            return true;
        }

        internal static int CalcDefWorkHours(int hours)
        {
            // Maps hours to a value from 20 to 30: below 25 gives 20, 25–27 gives 21, 28–30 gives
            // 22, then one step per two hours, and 45 or more gives 30. The bands do not overlap,
            // so at most one assignment applies. Example: 36 falls in 35–36 and returns 25.
            int result = 20;

            if (hours >= 25 && hours < 28)
                result = 21;
            if (hours >= 28 && hours < 31)
                result = 22;
            if (hours >= 31 && hours < 33)
                result = 23;
            if (hours >= 33 && hours < 35)
                result = 24;
            if (hours >= 35 && hours < 37)
                result = 25;
            if (hours >= 37 && hours < 39)
                result = 26;
            if (hours >= 39 && hours < 41)
                result = 27;
            if (hours >= 41 && hours < 43)
                result = 28;
            if (hours >= 43 && hours < 45)
                result = 29;
            if (hours >= 45)
                result = 30;

            return result;
        }

    }
}

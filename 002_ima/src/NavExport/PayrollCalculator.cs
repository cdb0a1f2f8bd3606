/*
 * Loads one employee's payroll inputs for one month and year from several database queries into
 * the calculator's fields and a fresh PayrollData, then derives a few amounts from them.
 * CalculatePayroll first reads the employee row into many scalar fields, then fills the entry,
 * benefit and additional-income lists, reads a period row, and walks the work-relation change rows
 * to set status, salary, bans, discount, family discount, benefits and occupation. After that it
 * turns the base amount into a daily amount, loads simple work-relation rows, and groups the day
 * rows of WageData into leave periods. It ends by computing the family discount totals.
 * PeriodSaver.Prepare has to run before WageData and the calendar day table are taken from its
 * Calculator, because both come from the state that call prepares.
 */
using System;
using System.Data;
using System.Text;
using System.Globalization;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;
using ima;
using static ima.SysEnums;

namespace NavExport
{
    internal partial class PayrollCalculator
    {
        /// <summary>
        /// Fills this calculator for the employee AEmployeeID in month AMonth of year AYear. Each
        /// query text comes from StringTable by numeric key, with the ID appended or the arguments
        /// formatted in. Single-valued results such as status, discount and salary settings come
        /// from the last matching change row. List results such as entries, benefits, bans and
        /// leave periods are appended in row order.
        /// </summary>
        public void CalculatePayroll(int AEmployeeID, int AMonth, int AYear)
        {
            // Clears state from an earlier call before a new PayrollData is built, so everything
            // below writes into a fresh Payroll object rather than adding to the previous
            // employee's lists and totals.
            ResetValues();
            Payroll = new PayrollCalculator.PayrollData();

            // The employee must exist. Rows[0] is read without checking the row count, so an ID
            // that returns no row ends the call with an exception before any field is set.
            var employeeRow = DatabaseUtils.DBUtils.GetDataSet(StringTable.GetString(4613971) + AEmployeeID).dataSet.Tables[0].Rows[0];
            // Stays false unless a FEOR change row sets it. It is copied into Summary only after
            // the change loop, so that the last FEOR row decides.
            bool occupationFlag = false;
            // The three IDs are read with 0 as the second argument, while the statistical
            // qualification and cash state IDs just below use -1. All five are passed on to
            // PeriodSaver.Prepare.
            BranchID = FinFunc.GetObjValInt(employeeRow[StringTable.GetString(1693568)], 0);
            EmployeeTypeID = FinFunc.GetObjValInt(employeeRow[StringTable.GetString(1683865)], 0);
            CompanyID = FinFunc.GetObjValInt(employeeRow[StringTable.GetString(1718904)], 0);
            StatQualificationID = FinFunc.GetObjValInt(employeeRow[StringTable.GetString(1580091)], -1);
            CashStateID = FinFunc.GetObjValInt(employeeRow[StringTable.GetString(1580140)], -1);

            // Must come before the next two assignments. They take WageData, whose rows are later
            // grouped into leave periods, and the calendar day table from PeriodSaver.Calculator
            // as this call leaves it.
            PeriodSaver.Prepare(CompanyID, EmployeeTypeID, BranchID, StatQualificationID, CashStateID, false);
            WageData = PeriodSaver.Calculator.WageData;
            Payroll.Calendar.DayTable = PeriodSaver.Calculator.Payroll.Calendar.DayTable;
            // Month and EmployeeID are stored before branch settings are loaded. The monetary and
            // time columns of the employee row are read after that call.
            Month = AMonth;
            EmployeeID = AEmployeeID;
            LoadBranchSettings(BranchID, EmployeeTypeID);
            // Each amount, time and day count below is read with GetObjValDecimal, using 0 as the
            // second argument and false as the third. The few exceptions are the boolean, string
            // and int reads further down.
            BaseSalary = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588255)], 0, false);
            BaseSalaryHourly = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588769)], 0, false);
            BaseSalaryMonthlyAmount = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588331)], 0, false);
            NoPensionAmount = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4596983)], 0, false);
            BaseSalaryMonthlyNormative = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588368)], 0, false);
            MealAllowance = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4597028)], 0, false);
            HandicapLevel = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588413)], 0, false);
            ReliefCategory = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1589151)], 0, false);
            NetSalary = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588462)], 0, false);
            VacationAmount = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4597081)], 0, false);
            VacationAmountHour = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4597128)], 0, false);
            LeaveDays = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588513)], 0, false);
            TotalRestTime = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4597212)], 0, false);
            ConsumedRestTime = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4597187)], 0, false);
            DiseaseDays = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1703006)], 0, false);
            CompensationRestTime = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588588)], 0, false);
            DiseaseTime = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1719044)], 0, false);
            DiseaseTimeEven = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1719150)], 0, false);
            DiseaseTimeOdd = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1719097)], 0, false);
            TotalRestAmount = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4597757)], 0, false);
            ConsumedRestAmount = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4597562)], 0, false);
            SickLeaveDays = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588643)], 0, false);
            MaternityLeaveDays = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588676)], 0, false);
            ChildSickLeaveDays = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588707)], 0, false);
            RestTimeSustainment = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588736)], 0, false);
            DiseaseDaysEven = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1703037)], 0, false);
            DiseaseTimeHalf = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598341)], 0, false);
            DiseaseTimeDouble = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598378)], 0, false);
            ConsumedRestTimeEven = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1589110)], 0, false);
            MaternityLeaveTime = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598423)], 0, false);
            MaternityLeaveTimeEven = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598462)], 0, false);
            MaternityLeaveTimeOdd = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598499)], 0, false);
            MaternityLeaveTimeHalf = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598548)], 0, false);
            MaternityLeaveTimeDouble = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598593)], 0, false);
            ChildSickLeaveTime = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598646)], 0, false);
            TotalWorkTime = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598977)], 0, false);
            TotalWorkTimeDifferent = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598705)], 0, false);
            TotalWorkTimeHalf = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598833)], 0, false);
            TotalWorkTimeEven = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598768)], 0, false);
            TotalWorkTimeDouble = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598904)], 0, false);
            // Flags are converted with GeneralFunctions.ObjToBool, not read as numbers.
            UsingFirstPensionBenefit = GeneralFunctions.ObjToBool(employeeRow[StringTable.GetString(4590981)]);
            FoodAllowanceForAbsence = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588808)], 0, false);
            DisabilityBonus = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1709596)], 0, false);
            FactualLeaveTime = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4591012)], 0, false);
            OtherLeaveTime = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4591059)], 0, false);
            SickLeaveTime = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4597841)], 0, false);
            FactualLeaveDays = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588866)], 0, false);
            OtherLeaveDays = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4591160)], 0, false);
            SickLeaveDaysDiseaseFund = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4591133)], 0, false);
            SickLeaveDaysEmployer = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4591193)], 0, false);
            ChildSickLeaveDaysEmployer = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4597953)], 0, false);
            RefereesDays = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588530)], 0, false);
            PaidLeaveTime = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4614042)], 0, false);
            UnpaidLeaveTime = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4597284)], 0, false);
            // This is the only percent on the employee row read as an int, and it uses -1 as the
            // second argument, unlike the decimal fields around it, which use 0.
            UnpaidLeaveTimePercent = FinFunc.GetObjValInt(employeeRow[StringTable.GetString(4614077)], -1);
            // A text column is taken with ToString, so the field holds whatever string the column
            // value gives rather than a number.
            WorkStatement = employeeRow[StringTable.GetString(4614118)].ToString();
            TimeInvalidation = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4597331)], 0, false);
            ChildDiseaseIDTime = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4597382)], 0, false);
            ChildDiseaseTime = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4597427)], 0, false);
            MealValue = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588557)], 0, false);
            DisabilityBonusPercent = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1825318)], 0, false);
            HomeOfficeDays = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4597464)], 0, false);
            HomeOfficeHours = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1825263)], 0, false);
            HomeOfficeMinutes = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4597515)], 0, false);
            // These calendar counts go into Payroll.Calendar as ints. WorkDaysInMonth is the
            // divisor used when a monthly base amount is turned into a daily amount after the
            // change loop.
            Payroll.Calendar.WorkDaysInMonth = FinFunc.GetObjValInt(employeeRow[StringTable.GetString(4597613)], 0);
            Payroll.Calendar.CountWorkTime = FinFunc.GetObjValInt(employeeRow[StringTable.GetString(1698530)], 0);
            Payroll.Calendar.WorkDaysMustInMonth = FinFunc.GetObjValInt(employeeRow[StringTable.GetString(4597693)], 0);
            Payroll.Calendar.HolidayLastCountMonth = FinFunc.GetObjValInt(employeeRow[StringTable.GetString(1698559)], 0);
            Payroll.Calendar.HolidayCountMonth = FinFunc.GetObjValInt(employeeRow[StringTable.GetString(4597650)], 0);
            Payroll.Calendar.WorkHourInDay = FinFunc.GetObjValInt(employeeRow[StringTable.GetString(4597726)], 0);
            Payroll.Calendar.HolidayLastCount = FinFunc.GetObjValInt(employeeRow[StringTable.GetString(1698586)], 0);
            // The hour buckets come next, one decimal field per column, each defaulting through
            // the same GetObjValDecimal call.
            HoursIn25 = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598087)], 0, false);
            Hours20 = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588899)], 0, false);
            Hours40 = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598112)], 0, false);
            Hours70 = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588932)], 0, false);
            Hours100A = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598151)], 0, false);
            Hours200 = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1588979)], 0, false);
            Hours500 = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598198)], 0, false);
            HoursD = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1589034)], 0, false);
            Hours35 = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1589065)], 0, false);
            Hours55 = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598237)], 0, false);
            Hours100B = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(4598290)], 0, false);
            HoursNight100 = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1718925)], 0, false);
            HoursNight20 = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1718966)], 0, false);
            HoursNight300 = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1719007)], 0, false);
            HoursSunday = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1713542)], 0, false);
            HoursWeekend = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1713587)], 0, false);
            HoursEvening = FinFunc.GetObjValDecimal(employeeRow[StringTable.GetString(1713632)], 0, false);

            // Payroll entries are loaded only when the query's BasePackage.Result is 0. With any
            // other result the Entries list gets none of these rows, but later ban rows are still
            // added to it.
            var entryData = DatabaseUtils.DBUtils.GetDataSet(StringTable.GetString(4614163) + AEmployeeID);
            if (entryData.BasePackage.Result == 0)
            {
                foreach (DataRow entryRow in entryData.dataSet.Tables[0].Rows)
                {
                    // Code and Position use -1 as the second argument, and Amount uses 0.
                    PayrollCalculator.PayrollEntry entry = new PayrollCalculator.PayrollEntry();
                    entry.Description = entryRow[StringTable.GetString(1819350)].ToString();
                    entry.Code = FinFunc.GetObjValInt(entryRow[StringTable.GetString(1693747)], -1);
                    entry.Amount = FinFunc.GetObjValDecimal(entryRow[StringTable.GetString(1819497)], 0, false);
                    entry.Position = FinFunc.GetObjValInt(entryRow[StringTable.GetString(4614264)], -1);
                    Payroll.Entries.Add(entry);
                }
            }

            // Benefit rows follow the same Result == 0 rule. Benefits from change rows are
            // appended to this same list later, after these.
            var benefitData = DatabaseUtils.DBUtils.GetDataSet(StringTable.GetString(4614307) + AEmployeeID);
            if (benefitData.BasePackage.Result == 0)
            {
                foreach (DataRow benefitRow in benefitData.dataSet.Tables[0].Rows)
                {
                    PayrollCalculator.BenefitEntry benefitEntry = new PayrollCalculator.BenefitEntry();
                    benefitEntry.Description = benefitRow[StringTable.GetString(4614412)].ToString();
                    benefitEntry.Code = FinFunc.GetObjValInt(benefitRow[StringTable.GetString(4614431)], -1);
                    benefitEntry.Rate = FinFunc.GetObjValDecimal(benefitRow[StringTable.GetString(1707978)], 0, false);
                    benefitEntry.Position = FinFunc.GetObjValInt(benefitRow[StringTable.GetString(1707939)], -1);
                    benefitEntry.Ceiling = FinFunc.GetObjValDecimal(benefitRow[StringTable.GetString(1824514)], 0, false);
                    benefitEntry.BaseAmount = FinFunc.GetObjValDecimal(benefitRow[StringTable.GetString(1824419)], 0, false);
                    benefitEntry.Limit = FinFunc.GetObjValDecimal(benefitRow[StringTable.GetString(1824438)], 0, false);
                    benefitEntry.Minimum = FinFunc.GetObjValDecimal(benefitRow[StringTable.GetString(4614454)], 0, false);
                    benefitEntry.Tax = FinFunc.GetObjValDecimal(benefitRow[StringTable.GetString(4614483)], 0, false);
                    benefitEntry.Deduction = FinFunc.GetObjValDecimal(benefitRow[StringTable.GetString(4614508)], 0, false);
                    benefitEntry.Bonus = FinFunc.GetObjValDecimal(benefitRow[StringTable.GetString(4614541)], 0, false);
                    benefitEntry.Allowance = FinFunc.GetObjValDecimal(benefitRow[StringTable.GetString(4614568)], 0, false);
                    benefitEntry.Surcharge = FinFunc.GetObjValDecimal(benefitRow[StringTable.GetString(4614593)], 0, false);
                    benefitEntry.Discount = FinFunc.GetObjValDecimal(benefitRow[StringTable.GetString(4614630)], 0, false);
                    benefitEntry.Fee = FinFunc.GetObjValDecimal(benefitRow[StringTable.GetString(4614663)], 0, false);
                    Payroll.Benefits.Add(benefitEntry);
                }
            }

            // The format arguments are month, company, year and main database name, in that order.
            // A text that uses the placeholders in another order gets them in this order.
            var periodData = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.GetString(4614704),
                AMonth, CompanyID, AYear, GV.gv.IMA_MainDBName));
            // As with the employee row, the period query has to return at least one row, since
            // Rows[0] is read directly.
            var periodRow = periodData.dataSet.Tables[0].Rows[0];
            Payroll.FamilyDiscount.BaseValue = FinFunc.GetObjValDecimal(periodRow[StringTable.GetString(1588588)], 0, false);
            InsuranceTypeID = FinFunc.GetObjValInt(periodRow[StringTable.GetString(1776726)], -1);
            LegalRelationID = FinFunc.GetObjValInt(periodRow[StringTable.GetString(4223061)], -1);
            // The schedule code defaults to 1 and is stored as a string.
            WorkScheduleCode = FinFunc.GetObjValInt(periodRow[StringTable.GetString(2234898)], 1).ToString();
            int birthDate = FinFunc.GetObjValInt(periodRow[StringTable.GetString(1741382)], -1);
            // Only the year parts are subtracted. For example, a birth date in 1990 and a server
            // date in 2024 give 34, whether or not the birthday has already passed in 2024.
            Age = GV.gv.ServerDate.date.Year - GeneralFunctions.IntToDate(birthDate).Year;
            IsPensioner = GeneralFunctions.ObjToBool(periodRow[StringTable.GetString(2239689)]);
            DepartmentID = periodRow[StringTable.GetString(4615914)].ToString();
            OccupationCodeDefault = periodRow[StringTable.GetString(1778104)].ToString();
            TaxNumber = periodRow[StringTable.GetString(4223223)].ToString();
            IsForeigner = GeneralFunctions.ObjToBool(periodRow[StringTable.GetString(2239609)]);

            // The filter text put into the change query is chosen by year. Year 2019 uses a
            // different StringTable entry from every other year.
            string yearFilter = StringTable.GetString(4550567);
            if (AYear == 2019)
                yearFilter = StringTable.GetString(4550632);
            // The format arguments are the main database name, month, year, employee ID, a
            // begin/end filter built by Functions.BeginEndFilter from two column names with
            // PeriodDate as both bounds, and the year filter. Its rows are only read in the change
            // loop below, and no Result check is made on them.
            var changeData = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.GetString(4615953),
                GV.gv.IMA_MainDBName, AMonth, AYear, AEmployeeID,
                Functions.BeginEndFilter(StringTable.GetString(1632051), StringTable.GetString(1632064), PeriodDate, PeriodDate),
                yearFilter));

            // Additional-income rows are formatted with the employee ID and main database name.
            // They are loaded only when the first table has rows.
            var addIncomeData = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.GetString(4620913), AEmployeeID, GV.gv.IMA_MainDBName));
            if (addIncomeData.dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow incomeRow in addIncomeData.dataSet.Tables[0].Rows)
                {
                    PayrollCalculator.AddIncomeEntry income = new PayrollCalculator.AddIncomeEntry();
                    income.Rank = FinFunc.GetObjValInt(incomeRow[StringTable.GetString(1604999)], 0);
                    income.Rate = FinFunc.GetObjValDecimal(incomeRow[StringTable.GetString(1635106)], 0, false);
                    income.Weight = FinFunc.GetObjValDecimal(incomeRow[StringTable.GetString(1595021)], 0, false);
                    // The stored int is cast straight to seAddIncomeExpenseStatement. A value with
                    // no matching enum member still passes the cast unchanged.
                    income.Statement = (seAddIncomeExpenseStatement)FinFunc.GetObjValInt(incomeRow[StringTable.GetString(1609890)], 0);
                    income.MinAmount = FinFunc.GetObjValDecimal(incomeRow[StringTable.GetString(1609917)], 0, false);
                    income.MaxAmount = FinFunc.GetObjValDecimal(incomeRow[StringTable.GetString(1610002)], 0, false);
                    income.IsTaxable = GeneralFunctions.ObjToBool(incomeRow[StringTable.GetString(1601074)]);
                    income.IsContributable = GeneralFunctions.ObjToBool(incomeRow[StringTable.GetString(1601015)]);
                    income.IsPensionable = GeneralFunctions.ObjToBool(incomeRow[StringTable.GetString(1600925)]);
                    income.IsHealthInsured = GeneralFunctions.ObjToBool(incomeRow[StringTable.GetString(1600974)]);
                    income.IsLaborMarket = GeneralFunctions.ObjToBool(incomeRow[StringTable.GetString(1601131)]);
                    income.IsAbsenceBased = GeneralFunctions.ObjToBool(incomeRow[StringTable.GetString(1609585)]);
                    income.IsAveraged = GeneralFunctions.ObjToBool(incomeRow[StringTable.GetString(1609604)]);
                    income.IsSickPayBase = GeneralFunctions.ObjToBool(incomeRow[StringTable.GetString(1609709)]);
                    income.IsHolidayBase = GeneralFunctions.ObjToBool(incomeRow[StringTable.GetString(1601152)]);
                    income.IsOvertimeBase = GeneralFunctions.ObjToBool(incomeRow[StringTable.GetString(1601191)]);
                    income.Quantity = FinFunc.GetObjValInt(incomeRow[StringTable.GetString(1610095)], 0);
                    // Limit uses decimal.MinValue as the second argument, where every other amount
                    // in this row uses 0.
                    income.Limit = FinFunc.GetObjValDecimal(incomeRow[StringTable.GetString(1566582)], decimal.MinValue, false);
                    income.IsAbsence = GeneralFunctions.ObjToBool(incomeRow[StringTable.GetString(1609585)]);
                    income.IsNet = GeneralFunctions.ObjToBool(incomeRow[StringTable.GetString(1609643)]);
                    income.IsCorrection = GeneralFunctions.ObjToBool(incomeRow[StringTable.GetString(1609668)]);
                    income.Order = FinFunc.GetObjValInt(incomeRow[StringTable.GetString(4556935)], 0);
                    income.Name = incomeRow[StringTable.GetString(1610386)].ToString();
                    income.Amount = FinFunc.GetObjValDecimal(incomeRow[StringTable.GetString(1594939)], 0, false);
                    income.Hours = FinFunc.GetObjValDecimal(incomeRow[StringTable.GetString(1594976)], 0, false);
                    income.Percent = FinFunc.GetObjValDecimal(incomeRow[StringTable.GetString(1610173)], 0, false);
                    income.Ceiling = FinFunc.GetObjValDecimal(incomeRow[StringTable.GetString(1610204)], 0, false);
                    // Each row becomes its own AddIncomeEntry, appended in the order the query
                    // returns them.
                    Payroll.AddIncomes.Add(income);
                }
            }

            // Defaults used when no base-salary or simple work-relation change row is present.
            // Daily breakdown with a base of 0 leaves DailyAmount at 0.
            seWorkHourBrakedown breakdown = seWorkHourBrakedown.whtDaily;
            decimal baseAmount = 0;
            // Rows are applied in query order. For EmployeeStatus, Discount, the salary fields,
            // OccupationCode and the family discount fields, a later row of the same type
            // overwrites an earlier one. Bans and benefits are appended instead.
            foreach (DataRow ChangeRow in changeData.dataSet.Tables[0].Rows)
            {
                // A missing type reads as -1, which matches no case, so such rows change nothing.
                switch ((seWorkRelChangeTypes)FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(1632071)], -1))
                {
                    case seWorkRelChangeTypes.wrctEmployeeStatus:
                        // A missing status type reads as 2. A mandate work relation is then
                        // treated as Normal before the entry is stored.
                        seEmployeeStatusType statusType = (seEmployeeStatusType)FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(1632090)], 2);
                        if (statusType == seEmployeeStatusType.MandateWorkRelation)
                            statusType = seEmployeeStatusType.Normal;
                        PayrollCalculator.EmployeeStatusEntry status = new PayrollCalculator.EmployeeStatusEntry();
                        status.StatusType = statusType;
                        status.IsExempt = GeneralFunctions.ObjToBool(ChangeRow[StringTable.GetString(1798512)]);
                        status.IsSuspended = GeneralFunctions.ObjToBool(ChangeRow[StringTable.GetString(2238883)]);
                        status.StatusCode = ChangeRow[StringTable.GetString(2217260)].ToString();
                        status.DepartmentID = ChangeRow[StringTable.GetString(4615914)].ToString();
                        status.ContributionBase = (seVentureContributionBase)FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(2239013)], 0);
                        status.UsesPercent = GeneralFunctions.ObjToBool(ChangeRow[StringTable.GetString(2238708)]);
                        status.UsesAmount = GeneralFunctions.ObjToBool(ChangeRow[StringTable.GetString(2238539)]);
                        Payroll.EmployeeStatus = status;
                        break;
                    // Sets IsSimpleWorkRel to false, while a simple work-relation row sets it to
                    // true. Whichever of the two types comes last also decides baseAmount and
                    // breakdown.
                    case seWorkRelChangeTypes.wrctBaseSalary:
                        baseAmount = FinFunc.GetObjValDecimal(ChangeRow[StringTable.GetString(1632172)], 0, false);
                        Payroll.Salary.BaseSalaryFlag = GeneralFunctions.ObjToBool(ChangeRow[StringTable.GetString(1632224)]);
                        Payroll.Salary.Supplement = FinFunc.GetObjValDecimal(ChangeRow[StringTable.GetString(1632201)], 0, false);
                        Payroll.Salary.IsGross = GeneralFunctions.ObjToBool(ChangeRow[StringTable.GetString(1632257)]);
                        breakdown = (seWorkHourBrakedown)FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(1632125)], 0);
                        Payroll.Salary.IsSimpleWorkRel = false;
                        break;
                    // Unlike a base-salary row, this one leaves BaseSalaryFlag and Supplement
                    // unchanged.
                    case seWorkRelChangeTypes.wrctSimpleWorkRel:
                        Payroll.Salary.IsSimpleWorkRel = true;
                        baseAmount = FinFunc.GetObjValDecimal(ChangeRow[StringTable.GetString(1632172)], 0, false);
                        Payroll.Salary.IsGross = GeneralFunctions.ObjToBool(ChangeRow[StringTable.GetString(1632257)]);
                        breakdown = (seWorkHourBrakedown)FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(1632125)], 0);
                        break;
                    case seWorkRelChangeTypes.wrctBan:
                        sePayrollBanType banType = (sePayrollBanType)FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(1665299)], 0);
                        decimal banAmount = FinFunc.GetObjValDecimal(ChangeRow[StringTable.GetString(1781285)], 0, false);
                        decimal banLimit = FinFunc.GetObjValDecimal(ChangeRow[StringTable.GetString(1783036)], 0, false);
                        // A ban is kept if it has a positive amount, or if it has a nonzero type
                        // with a positive limit. For example, type 0, amount 0 and limit 5000 is
                        // skipped, while type 1, amount 0 and limit 5000 is added with Value 5000
                        // and BanAmount 0.
                        if (banAmount > 0 || (banType != 0 && banLimit > 0))
                        {
                            PayrollCalculator.PayrollEntry ban = new PayrollCalculator.PayrollEntry();
                            ban.Code = FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(1693732)], 0);
                            ban.Position = FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(2251368)], 0);
                            ban.Description = ChangeRow[StringTable.GetString(1665142)].ToString();
                            ban.Reference = ChangeRow[StringTable.GetString(1665119)].ToString();
                            ban.Priority = FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(1665196)], 0);
                            ban.Rate = FinFunc.GetObjValDecimal(ChangeRow[StringTable.GetString(1782974)], 0, false);
                            // Value carries the limit and BanAmount carries the amount. Both are
                            // kept so later steps can tell which applies.
                            ban.Value = banLimit;
                            ban.BanAmount = banAmount;
                            ban.BanType = banType;
                            ban.IsFinal = GeneralFunctions.ObjToBool(ChangeRow[StringTable.GetString(2251552)]);
                            ban.CreditorID = FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(2251505)], -1);
                            ban.IsCollected = GeneralFunctions.ObjToBool(ChangeRow[StringTable.GetString(2251605)]);
                            ban.IsHeld = GeneralFunctions.ObjToBool(ChangeRow[StringTable.GetString(2236701)]);
                            ban.Paid = FinFunc.GetObjValDecimal(ChangeRow[StringTable.GetString(2251719)], 0, false);
                            // Bans go into the same Entries list as the payroll entries loaded
                            // earlier, after them.
                            Payroll.Entries.Add(ban);
                        }
                        break;
                    case seWorkRelChangeTypes.wrctDiscount:
                        PayrollCalculator.DiscountEntry discount = new PayrollCalculator.DiscountEntry();
                        discount.Reference = ChangeRow[StringTable.GetString(3912875)].ToString();
                        discount.BranchID = FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(4557076)], -1);
                        // The stored value is a percent of DiscountBase, divided by 100 first. For
                        // example, 10 with a DiscountBase of 200000 gives 0.1 × 200000 = 20000.
                        discount.Value = FinFunc.GetObjValDecimal(ChangeRow[StringTable.GetString(4557093)], 0, false) / 100 * DiscountBase;
                        discount.Rate = FinFunc.GetObjValDecimal(ChangeRow[StringTable.GetString(4557126)], 0, false);
                        discount.Original = FinFunc.GetObjValDecimal(ChangeRow[StringTable.GetString(4557163)], 0, false);
                        discount.CategoryID = FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(4557194)], -1);
                        discount.LevelID = FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(4557219)], -1);
                        discount.GroupID = FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(4557260)], -1);
                        discount.ReasonID = FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(4557301)], -1);
                        discount.IsDisabled = GeneralFunctions.ObjToBool(ChangeRow[StringTable.GetString(4557336)]);
                        discount.Coefficient = FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(2252867)], 0);
                        discount.CertificateType = ChangeRow[StringTable.GetString(4557361)].ToString();
                        discount.IsDisabledChild = GeneralFunctions.ObjToBool(ChangeRow[StringTable.GetString(4557388)]);
                        discount.QualificationCode = ChangeRow[StringTable.GetString(4557429)].ToString();
                        Payroll.Discount = discount;
                        break;
                    case seWorkRelChangeTypes.wrctHandicap:
                        // The mere presence of such a row sets the flag. Nothing in this method
                        // sets it back to false.
                        Payroll.Salary.IsHandicapped = true;
                        break;
                    // These rows match a case that leaves all state unchanged.
                    case seWorkRelChangeTypes.wrctSZJA:
                        break;
                    case seWorkRelChangeTypes.wrctFamilyDiscount:
                        // The flag column chooses which set is filled. If it is false, the primary
                        // discount fields are set and HasFamilyDiscount becomes true. If it is
                        // true, only the secondary fields are set and HasSecondaryDiscount becomes
                        // true. A missing percent reads as 100.
                        seFamilyDiscountStatement statement = (seFamilyDiscountStatement)FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(1754114)], 0);
                        if (!GeneralFunctions.ObjToBool(ChangeRow[StringTable.GetString(2251926)]))
                        {
                            Payroll.FamilyDiscount.Percent = FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(2235387)], 100);
                            Payroll.FamilyDiscount.ChildCount = FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(2236303)], 0);
                            Payroll.FamilyDiscount.DependentCount = FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(2236303)], 0);
                            Payroll.FamilyDiscount.FixedAmount = FinFunc.GetObjValDecimal(ChangeRow[StringTable.GetString(2235277)], 0, false);
                            Payroll.FamilyDiscount.UseFixedAmount = GeneralFunctions.ObjToBool(ChangeRow[StringTable.GetString(2251855)]);
                            Payroll.FamilyDiscount.IsShared = GeneralFunctions.ObjToBool(ChangeRow[StringTable.GetString(2235854)]);
                            Payroll.FamilyDiscount.Statement = statement;
                            Payroll.FamilyDiscount.HasFamilyDiscount = true;
                        }
                        else
                        {
                            Payroll.FamilyDiscount.SecondaryPercent = FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(2235387)], 100);
                            Payroll.FamilyDiscount.SecondaryAmount = FinFunc.GetObjValDecimal(ChangeRow[StringTable.GetString(2235277)], 0, false);
                            Payroll.FamilyDiscount.SecondaryUseFixed = GeneralFunctions.ObjToBool(ChangeRow[StringTable.GetString(2251855)]);
                            Payroll.FamilyDiscount.SecondaryStatement = statement;
                            Payroll.FamilyDiscount.HasSecondaryDiscount = true;
                        }
                        break;
                    case seWorkRelChangeTypes.wrctBenefit:
                        // Change-row benefits fill Reference, Amount, MaxAmount and the tax and
                        // payment types, which the benefit rows loaded earlier do not set. They
                        // are appended after those rows.
                        PayrollCalculator.BenefitEntry benefit = new PayrollCalculator.BenefitEntry();
                        benefit.Reference = ChangeRow[StringTable.GetString(4557454)].ToString();
                        benefit.Description = ChangeRow[StringTable.GetString(4557477)].ToString();
                        benefit.Code = FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(1693732)], 0);
                        benefit.Position = FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(2252225)], 0);
                        benefit.Rate = FinFunc.GetObjValDecimal(ChangeRow[StringTable.GetString(2252264)], 0, false);
                        benefit.Amount = FinFunc.GetObjValDecimal(ChangeRow[StringTable.GetString(4557500)], 0, false);
                        benefit.MaxAmount = FinFunc.GetObjValDecimal(ChangeRow[StringTable.GetString(4557539)], 0, false);
                        benefit.TaxType = (sePayrollBenefitTaxType)FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(2252182)], 0);
                        benefit.PaymentType = (sePayrollBenefitPaymentType)FinFunc.GetObjValInt(ChangeRow[StringTable.GetString(2237716)], 0);
                        Payroll.Benefits.Add(benefit);
                        break;
                    case seWorkRelChangeTypes.wrctFEOR:
                        // Only OccupationCode is changed here. OccupationCodeDefault, read from
                        // the period row, stays as it was.
                        OccupationCode = ChangeRow[StringTable.GetString(1778104)].ToString();
                        occupationFlag = GeneralFunctions.ObjToBool(ChangeRow[StringTable.GetString(4622003)]);
                        break;
                }
            }

            // The summary takes its base, tax, contribution and pension from the calculator's
            // Summary* fields. The exempt flag and status code come from Payroll.EmployeeStatus
            // whether or not a status row was seen, so without one they reflect the status object
            // PayrollData starts with.
            PayrollCalculator.ResultSummary benefitSetting = new PayrollCalculator.ResultSummary();
            benefitSetting.BaseAmount = SummaryBase;
            benefitSetting.Tax = SummaryTax;
            benefitSetting.Contribution = SummaryContribution;
            benefitSetting.Pension = SummaryPension;
            Summary = benefitSetting;
            Summary.IsExempt = Payroll.EmployeeStatus.IsExempt;
            Summary.StatusCode = Payroll.EmployeeStatus.StatusCode;
            Summary.OccupationFlag = occupationFlag;
            Summary.OccupationCode = OccupationCode;
            // Worked examples: a weekly base of 50000 gives 50000 / 5 = 10000 per day, and a
            // monthly base of 210000 with 21 work days gives 10000. A breakdown value other than
            // these three leaves DailyAmount unchanged.
            switch (breakdown)
            {
                case seWorkHourBrakedown.whtDaily:
                    Payroll.Salary.DailyAmount = baseAmount;
                    break;
                case seWorkHourBrakedown.whtWeekly:
                    Payroll.Salary.DailyAmount = baseAmount / 5;
                    break;
                case seWorkHourBrakedown.whtMonthly:
                    // Divides by the WorkDaysInMonth value read from the employee row earlier.
                    Payroll.Salary.DailyAmount = baseAmount / Payroll.Calendar.WorkDaysInMonth;
                    break;
            }

            // Simple work-relation rows are appended to Payroll.Salary.SimpleWorkRels. This
            // happens whether or not a simple work-relation change row set IsSimpleWorkRel.
            var simpleWorkRelData = DatabaseUtils.DBUtils.GetDataSet(StringTable.GetString(4622026) + AEmployeeID);
            if (simpleWorkRelData.dataSet.Tables[0] != null)
              foreach (DataRow workRelRow in simpleWorkRelData.dataSet.Tables[0].Rows)
              {
                  PayrollCalculator.SimpleWorkRelEntry workRel = new PayrollCalculator.SimpleWorkRelEntry();
                  workRel.Code = FinFunc.GetObjValInt(workRelRow[StringTable.GetString(4622151)], -1);
                  workRel.Factor = FinFunc.GetObjValDecimal(workRelRow[StringTable.GetString(1709777)], 0, false);
                  workRel.Kind = (seSimpleWorkRelType)FinFunc.GetObjValInt(workRelRow[StringTable.GetString(4622178)], 0);
                  workRel.Label = FinFunc.GetObjValInt(workRelRow[StringTable.GetString(1723322)], -1);
                  workRel.Note = FinFunc.GetObjValInt(workRelRow[StringTable.GetString(1810404)], -1);
                  workRel.Offset = FinFunc.GetObjValDecimal(workRelRow[StringTable.GetString(1810429)], 0, false);
                  workRel.Code2 = FinFunc.GetObjValInt(workRelRow[StringTable.GetString(1723764)], -1);
                  workRel.IsApplied = GeneralFunctions.ObjToBool(workRelRow[StringTable.GetString(1723693)]);
                  Payroll.Salary.SimpleWorkRels.Add(workRel);
              }

            // Run state for grouping leave days into periods. -1 means no run is open yet.
            int StartDay = -1;
            int LastDay = -1;
            int StartLeaveType = -1;
            string StartReferenceNumber = "";

            // Rows are taken in table order, and runs are split on type changes or day gaps, so
            // the day numbers are expected to rise within the table.
            foreach (DataRow tmpYearRow1 in WageData.dataSet.Tables[0].Rows)
            {
                // Rows whose flag column is true are skipped entirely and do not close an open
                // run.
                if (GeneralFunctions.ObjToBool(tmpYearRow1[StringTable.GetString(1633796)])) continue;

                // The leave type comes from the first column. Only when that reads as -1 is the
                // second column used.
                int LeaveType = FinFunc.GetObjValInt(tmpYearRow1[StringTable.GetString(1634174)], -1);
                if (LeaveType == -1) LeaveType = FinFunc.GetObjValInt(tmpYearRow1[StringTable.GetString(3903619)], -1);

                String ReferenceNumber = tmpYearRow1[StringTable.GetString(4622201)].ToString();

                // Only the listed type codes build periods. Rows of any other type are passed
                // over, and the day-gap test below still splits a run around them.
                switch (LeaveType)
                {
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                    case 18:
                    case 19:
                    case 21:
                    case 22:
                    case 28:
                    case 29:
                        // Trace: type 7 on days 3, 4 and 5 extends one run to 3–5. A type 7 row on
                        // day 9 has a gap of 9 − 5 = 4, more than 1, so 3–5 is stored and a new
                        // run starts at 9. The final flush after the loop then stores 9–9.
                        int LeaveDay = FinFunc.GetObjValInt(tmpYearRow1[StringTable.GetString(1709629)], -1);
                        if (StartDay == -1) StartDay = LeaveDay;
                        if (LastDay == -1)
                            LastDay = LeaveDay;
                        // A run is closed only once a type has been seen, when the type changes or
                        // the day is more than one past the last day.
                        if ((StartLeaveType != LeaveType || LeaveDay - LastDay > 1)
                            && StartLeaveType != -1)
                        {
                            PayrollCalculator.WorkPeriod DateRange = new PayrollCalculator.WorkPeriod();
                            DateRange.StartDay = StartDay;
                            DateRange.EndDay = LastDay;
                            DateRange.LeaveType = StartLeaveType;
                            DateRange.Reference = StartReferenceNumber;
                            Payroll.LeavePeriods.Add(DateRange);
                            StartDay = LastDay = LeaveDay;
                        }
                        else LastDay = LeaveDay;
                        // Updated on every row after the close test. A stored period therefore
                        // gets the reference of its own last row, not of its first.
                        StartReferenceNumber = ReferenceNumber;
                        StartLeaveType = LeaveType;
                        break;
                }
            }
            // Stores the run still open after the loop. Without this step the final leave period
            // would never be added.
            if (StartDay != -1 && LastDay != -1)
            {
                PayrollCalculator.WorkPeriod DateRange = new PayrollCalculator.WorkPeriod();
                DateRange.StartDay = StartDay;
                DateRange.EndDay = LastDay;
                DateRange.LeaveType = StartLeaveType;
                DateRange.Reference = StartReferenceNumber;
                Payroll.LeavePeriods.Add(DateRange);
            }

            // The income aggregate and its date range are fetched only when some family discount
            // was set by a change row. The member count and employee record it also returns are
            // not used here.
            if (Payroll.FamilyDiscount.HasFamilyDiscount || Payroll.FamilyDiscount.HasSecondaryDiscount)
            {
                PayrollCalculator.EmployeeRecord clsEmployee = null;
                int memberCount;
                Payroll.FamilyDiscount.IncomeAggregate = Employee.GetEmployeeFamilyDiscIncomeAggregate(CompanyID, PeriodDate, out Payroll.FamilyDiscount.AggregateFrom, out Payroll.FamilyDiscount.AggregateTo, out memberCount, out clsEmployee);
            }

            if (Payroll.FamilyDiscount != null)
            {
                // The statement overrides the percent from the change row: NoFamDisc forces 0 and
                // WithoutSplit forces 100, while other statements keep the stored value.
                if (Payroll.FamilyDiscount.HasSecondaryDiscount)
                {
                    switch (Payroll.FamilyDiscount.SecondaryStatement)
                    {
                        case seFamilyDiscountStatement.fdatsNoFamDisc:
                            Payroll.FamilyDiscount.SecondaryPercent = 0;
                            break;
                        case seFamilyDiscountStatement.fdatsWithoutSplit:
                            Payroll.FamilyDiscount.SecondaryPercent = 100;
                            break;
                    }
                    // Without a fixed amount, the total grows by SecondaryDiscountBase × percent /
                    // 100. For example, a base of 10000 at 50 adds 5000. With a fixed amount,
                    // SecondaryAmount is added as it is.
                    if (!Payroll.FamilyDiscount.SecondaryUseFixed)
                        Payroll.FamilyDiscount.SecondaryTotal += SecondaryDiscountBase * Payroll.FamilyDiscount.SecondaryPercent / 100;
                    else
                        Payroll.FamilyDiscount.SecondaryTotal += Payroll.FamilyDiscount.SecondaryAmount;
                }
                if (Payroll.FamilyDiscount.HasFamilyDiscount)
                {
                    switch (Payroll.FamilyDiscount.Statement)
                    {
                        case seFamilyDiscountStatement.fdatsNoFamDisc:
                            Payroll.FamilyDiscount.Percent = 0;
                            break;
                        case seFamilyDiscountStatement.fdatsWithoutSplit:
                            Payroll.FamilyDiscount.Percent = 100;
                            break;
                    }
                    // The child count picks one of three per-child amounts, which is then
                    // multiplied by DependentCount and by Percent / 100m. For example, ChildCount
                    // 2, DependentCount 2 and Percent 50 add FamilyDiscountTwoChildren × 2 × 0.5.
                    // A ChildCount of 0 adds nothing.
                    if (!Payroll.FamilyDiscount.UseFixedAmount)
                    {
                        // Dividing by 100m makes the percent a decimal fraction, so 50 becomes 0.5
                        // rather than 0 as int division would give.
                        if (Payroll.FamilyDiscount.ChildCount == 1)
                            Payroll.FamilyDiscount.DiscountTotal += FamilyDiscountOneChild * (decimal)Payroll.FamilyDiscount.DependentCount * (Payroll.FamilyDiscount.Percent / 100m);
                        if (Payroll.FamilyDiscount.ChildCount == 2)
                            Payroll.FamilyDiscount.DiscountTotal += FamilyDiscountTwoChildren * (decimal)Payroll.FamilyDiscount.DependentCount * (Payroll.FamilyDiscount.Percent / 100m);
                        if (Payroll.FamilyDiscount.ChildCount >= 3)
                            Payroll.FamilyDiscount.DiscountTotal += FamilyDiscountThreeChildren * (decimal)Payroll.FamilyDiscount.DependentCount * (Payroll.FamilyDiscount.Percent / 100m);
                    }
                    else Payroll.FamilyDiscount.DiscountTotal += Payroll.FamilyDiscount.FixedAmount;
                }
            }

            // A compensation with a zero amount is switched off, so it is not treated as active
            // later.
            if (Payroll.Compensation.Amount == 0)
                Payroll.Compensation.Enabled = false;
        }
    }
}

/*
 * Payroll admission helpers. They record an employee's admit type, check whether an admit type
 * fits the employee's age and history, build period filters, and count used leave and permits
 * against yearly allowances. The write methods each open a transaction through DBUtils and commit
 * it; on any exception they roll back, log the error, show a message and return false.
 * CheckLeaveAndPermits resets and then fills the static LastUsedLeave and LastLeaveAllowance. When
 * loadPresences is false, it reads presences from the static State, so State must already be set.
 */
namespace A
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Windows.Forms;

    using DatabaseUtils;

    using ima;
    using Utils;

    internal partial class PayrollAdmission
    {
        /// <summary>
        /// Shared payroll state. CheckLeaveAndPermits reads State.Presences from it when
        /// loadPresences is false.
        /// </summary>
        internal static PayrollState State;
        /// <summary>
        /// Reset to 0 at the start of CheckLeaveAndPermits and set only once the presence count
        /// finishes, so an early return leaves it at 0.
        /// </summary>
        internal static int LastUsedLeave;
        internal static int LastLeaveAllowance;

        /// <summary>
        /// Returns true only after the insert or update is committed. The command text takes the
        /// main database name, and its parameters are the current catalog id and name, the ids, the
        /// enum value of admitType and the current user's id.
        /// </summary>
        internal static bool SaveAdmitType(SysEnums.sePayrollAdmitType admitType, int id, int employeeId,
                                           int referenceId)
        {
            try
            {
                DbCommand myCommand = DBUtils.CommandUpdate();
                myCommand.CommandText = String.Format(StringTable.Get(4591242), GV.gv.IMA_MainDBName);
                myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4591668),
                                                                            GV.gv.DataCatalogID_Current));
                myCommand.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(4591685),
                                                                  GV.gv.DataCatalog_Current));
                myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4591706), id));
                myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4591733), employeeId));
                myCommand.Parameters.Add(DBUtils.GetDBParamInt32(StringTable.Get(4591754), (int)admitType));
                myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4591795), referenceId));
                myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4591812),
                                                                            GV.gv.UserData.ID));

                // The transaction is opened only after the command is built, and the command is
                // attached to it before it runs.
                DBUtils.BeginTransaction();
                myCommand.Transaction = DBUtils.dbTransaction;

                myCommand.ExecuteNonQuery();
                DBUtils.Commit(StringTable.Get(4591833));
                return true;
            }
            catch (Exception e)
            {
                // Any exception, from building the command or from executing it, lands here and
                // makes the method return false.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA(StringTable.Get(4591886) + e.Message);
                gf.pMessage(StringTable.Get(71783), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }
        }

        /// <summary>
        /// Returns an AdmitCheckResult whose Message is set when the admit is refused. Otherwise
        /// its EndDate is set when an end can be derived, and neither is set when none can.
        /// </summary>
        internal static AdmitCheckResult CheckAdmitType(PayrollState.AdmitType admitType, int employeeId,
                                                        int startDate, int companyId, int referenceDate,
                                                        int birthDate = -1)
        {
            AdmitCheckResult result = new AdmitCheckResult();

            // For this one admit code, a previous admit with one of the two listed codes must
            // exist for the company on referenceDate. If none exists, the message lists those
            // codes and the method returns without an EndDate.
            if (admitType.Code == StringTable.Get(1582932))
            {
                string[] codes = new string[] { StringTable.Get(4591949), StringTable.Get(4591958) };
                if (!ExistsPreviousAdmit(companyId, referenceDate, codes))
                {
                    result.Message = String.Format(gf.tr(StringTable.Get(4591967)), Functions.ArrayToList(codes));
                    return result;
                }
            }

            // A birthDate of -1 means the birth date is loaded from the employee record.
            int birth = birthDate;
            if (birth == -1)
                birth = ima.HR.Employee.GetBirthDate(employeeId);

            DateTime birthDay = gf.IntToDate(birth);
            DateTime reference = gf.IntToDate(referenceDate);
            DateTime endDate = DateTime.MinValue;
            // Age is the difference of calendar years only. A birth on 1 Dec 1990 with a reference
            // date of 1 Jan 2016 gives 26.
            int age = reference.Year - birthDay.Year;

            if (admitType.Code == StringTable.Get(52059))
            {
                // For this code, ages from 26 through 54 are refused. Ages up to 25 and from 55
                // upward pass.
                if (age > 25 && age < 55)
                {
                    result.Message = String.Format(gf.tr(StringTable.Get(4592137)), admitType.MaxAge, 55);
                    return result;
                }
            }
            else
            {
                // A MaxAge of -1 turns the age limit off for every other code.
                if (admitType.MaxAge != -1 && age > admitType.MaxAge)
                {
                    result.Message = String.Format(gf.tr(StringTable.Get(4592309)), admitType.MaxAge);
                    return result;
                }
            }

            // For employees under 25, the end date is the birthday on which they reach MaxAge.
            if (admitType.MaxAge != -1 && age < 25)
                endDate = birthDay.AddYears(admitType.MaxAge);
            // A Months value overrides the age-based end. For Months = 12 and a reference date of
            // 1 Mar 2020, the end is 1 Mar 2021.
            if (admitType.Months != -1)
                endDate = reference.AddMonths(admitType.Months);
            if (endDate != DateTime.MinValue)
                result.EndDate = gf.DateToInt(endDate);
            return result;
        }

        /// <summary>
        /// Returns true when the query finds at least one row. The format arguments are the main
        /// database name, the constant 2, the company, the comma list of codes and a begin/end
        /// filter on referenceDate.
        /// </summary>
        private static bool ExistsPreviousAdmit(int companyId, int referenceDate, string[] codes)
        {
            string sql = StringTable.Get(4592439);
            Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(String.Format(sql,
                GV.gv.IMA_MainDBName,
                2,
                companyId,
                Functions.ArrayToList(codes),
                Functions.BeginEndFilter(StringTable.Get(1632051), StringTable.Get(1841793), referenceDate)));
            // A non-zero result shows a message and writes the log message, but the row count is
            // still read below.
            if (ds.BasePackage.Result != 0)
            {
                gf.pMessage(StringTable.Get(108844), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                FileUtils.WriteInLogIMA(StringTable.Get(4592895) + ds.BasePackage.LogMessage);
            }
            return ds.dataSet.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// Writes the boolean value for the row with this id inside its own transaction. It returns
        /// true on commit, and false after rolling back and reporting the error.
        /// </summary>
        internal static bool SetFlag(int id, bool value)
        {
            try
            {
                DbCommand myCommand = DBUtils.CommandUpdate();
                myCommand.CommandText = StringTable.Get(4592950);
                myCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(4570470), id));
                myCommand.Parameters.Add(DBUtils.GetDBParamBool(StringTable.Get(4593100), value));

                DBUtils.BeginTransaction();
                myCommand.Transaction = DBUtils.dbTransaction;

                myCommand.ExecuteNonQuery();
                DBUtils.Commit(StringTable.Get(4593135));
                return true;
            }
            catch (Exception e)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA(StringTable.Get(4593178) + e.Message);
                gf.pMessage(StringTable.Get(71783), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return false;
            }
        }

        /// <summary>
        /// Concatenates table strings with the field names and the year and month of both dates.
        /// For fromDate in March 2021, it inserts 2021 and 3 on the lower side. Field names go in
        /// verbatim, so callers must pass column names.
        /// </summary>
        internal static string BuildPeriodFilter(string yearField, string monthField, int fromDate, int toDate)
        {
            DateTime from = gf.IntToDate(fromDate);
            DateTime to = gf.IntToDate(toDate);
            return StringTable.Get(2311103) + yearField + StringTable.Get(4593231) + from.Year +
                   StringTable.Get(4593238) + yearField + StringTable.Get(125748) + from.Year +
                   StringTable.Get(74893) + monthField + StringTable.Get(4581195) + from.Month +
                   StringTable.Get(4593249) + yearField + StringTable.Get(4593266) + to.Year +
                   StringTable.Get(4593238) + yearField + StringTable.Get(125748) + to.Year +
                   StringTable.Get(74893) + monthField + StringTable.Get(4581186) + to.Month +
                   StringTable.Get(3037684);
        }

        /// <summary>
        /// Checks the employee's data before the payroll: the three ids that the employee's row
        /// names must all be set. Gives "" when they are, the text of the fault otherwise.
        /// </summary>
        internal static string ValidateEmployeeData(int firstId, int secondId, int thirdId, int employeeId)
        {
            // The employee id is checked first, so an unsaved employee gets that text even when
            // the other ids are also missing.
            if (employeeId <= 0)
                return "The employee is not saved.";
            if (firstId <= 0 || secondId <= 0 || thirdId <= 0)
                return "The employee's data is incomplete.";
            return "";
        }

        /// <summary>
        /// Translated text, then a separator and a translated label, then the employee name, which
        /// is not translated.
        /// </summary>
        internal static string FormatEmployeeMessage(string text, string employeeName)
        {
            return gf.tr(text) + StringTable.Get(2397948) + gf.tr(StringTable.Get(191053)) +
                   StringTable.Get(5003) + employeeName;
        }

        /// <summary>
        /// Returns an int when not silent: 0 to go on, -1 when the user answers No at the limit
        /// prompt, and -2 on missing or invalid data. When silent it returns a string instead:
        /// empty to go on, otherwise the error text. The ref counters and texts are filled for the
        /// caller.
        /// </summary>
        internal static object CheckLeaveAndPermits(int year, int month, int employeeId, string employeeName,
                                                    ref int usedLeave, ref int usedPermits,
                                                    ref int leaveAllowance, ref int permitAllowance,
                                                    ref bool flagValue, ref string permitsText,
                                                    ref string leaveText, bool checkLimits = true,
                                                    bool stopOnError = false, bool loadPresences = true,
                                                    bool silent = false)
        {
            // Every counter and both statics start at zero, so a return before the presence count
            // leaves them at zero.
            usedLeave = 0;
            usedPermits = 0;
            leaveAllowance = 0;
            permitAllowance = 0;
            LastUsedLeave = 0;
            LastLeaveAllowance = 0;

            string sql = String.Format(StringTable.Get(4593273),
                Functions.BeginEndFilterMonth(StringTable.Get(1632029), StringTable.Get(1632046), year, month),
                employeeId, year);
            Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet(sql);
            DataRow row;

            // With no row, the method returns only when checkLimits or stopOnError is set.
            // Otherwise it goes on with both allowances at 0.
            if (ds.dataSet.Tables[0].Rows.Count == 0)
            {
                if (!silent)
                    gf.pMessage(FormatEmployeeMessage(StringTable.Get(1799190), employeeName));
                if (checkLimits || stopOnError)
                {
                    if (!silent)
                        return -2;
                    return StringTable.Get(1799190);
                }
            }
            else
            {
                row = ds.dataSet.Tables[0].Rows[0];
                // The three ids are validated only when this column is missing or -1.
                if (FinFunc.GetObjValInt(row[StringTable.Get(2211545)], -1) == -1)
                {
                    string error = ValidateEmployeeData(FinFunc.GetObjValInt(row[StringTable.Get(1681373)], -1),
                                                        FinFunc.GetObjValInt(row[StringTable.Get(1776726)], -1),
                                                        FinFunc.GetObjValInt(row[StringTable.Get(4223061)], -1),
                                                        employeeId);
                    if (error != "")
                    {
                        if (!silent)
                            gf.pMessage(FormatEmployeeMessage(error, employeeName));
                        if (checkLimits || stopOnError)
                        {
                            if (!silent)
                                return -2;
                            return error;
                        }
                    }
                    else
                    {
                        // When validation passes, the same query is run again and its first row
                        // replaces the one read before. The reads below use that new row.
                        ds = DBUtils.GetDataSet(sql);
                        row = ds.dataSet.Tables[0].Rows[0];
                    }
                }

                // flagValue is written only when limits are not checked or the call is silent. In
                // every other case the caller's value stays as it was.
                if (!checkLimits || silent)
                    flagValue = gf.ObjToBool(row[StringTable.Get(1810195)]);
                leaveAllowance = FinFunc.GetObjValInt(row[StringTable.Get(1786510)], 0);
                permitAllowance = FinFunc.GetObjValInt(row[StringTable.Get(2208771)], 0);
            }

            Utils.Definitions.TDataSetStruct presences;
            if (loadPresences)
                presences = Presence.GetPresence(employeeId, year);
            else
                presences = State.Presences;

            foreach (DataRow presence in presences.dataSet.Tables[0].Rows)
            {
                DateTime date = gf.IntToDate(FinFunc.GetObjValInt(presence[StringTable.Get(1709629)], -1));
                // Only the month is compared, so each presence dated in the given month or earlier
                // in the loaded year is counted.
                if (date.Month <= month)
                {
                    // A type of 2 adds to usedLeave and a type of 4 adds to usedPermits. Every
                    // other type is ignored.
                    switch (FinFunc.GetObjValInt(presence[StringTable.Get(1634174)], -1))
                    {
                        case 2:
                            usedLeave++;
                            break;
                        case 4:
                            usedPermits++;
                            break;
                    }
                }
            }

            // The texts put used and allowance together, for example 3 used permits of 5 joined by
            // the table separator.
            permitsText = usedPermits + StringTable.Get(1279786) + permitAllowance;
            leaveText = usedLeave + StringTable.Get(1279786) + leaveAllowance;
            LastLeaveAllowance = leaveAllowance;
            LastUsedLeave = usedLeave;

            // The limits are exceeded when either used count is above its allowance. An allowance
            // of 0 with one leave day already triggers it.
            if (checkLimits && (leaveAllowance < usedLeave || permitAllowance < usedPermits))
            {
                if (silent)
                    return StringTable.Get(4594013);
                // The user decides: Yes returns 0 so the caller goes on, and any other answer
                // returns -1.
                return gf.pMessage(FormatEmployeeMessage(StringTable.Get(4594092), employeeName),
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, "") == DialogResult.Yes
                           ? 0
                           : -1;
            }

            if (silent)
                return "";
            return 0;
        }
    }
}

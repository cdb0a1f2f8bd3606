/*
 * Runs payroll for the employees selected in a grid in two passes. The check pass does a trial run
 * for each employee and collects problems into a message table. For that, it inserts a payroll
 * row, calculates it and inspects the calculated lines inside a transaction that it then rolls
 * back. It also fills an employee-info table that the calculate pass later looks up by employee
 * ID, so the check must run first with the same selection. The calculate pass inserts, calculates,
 * saves totals and builds a payslip for each selected employee that is not excluded. Both passes
 * read the shared static Settings for the period date, the calculated lines and the company tax
 * type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace ImaPayroll
{
    internal partial class PayrollCalculation
    {
        /// <summary>
        /// Shared static payroll state read by both passes; the check pass reads CalculatedLines
        /// right after CalculatePayroll.
        /// </summary>
        internal static ima.PayrollSettings Settings;

        /// <summary>
        /// Returns one row per problem found, as employee ID, name and translated message, so an
        /// empty table means nothing was flagged. Through employeeInfo it also returns one row per
        /// processed employee with job position, department and the no-wage flag.
        /// </summary>
        internal static DataTable CheckSelectedEmployees(pComponents.pDBGridViewSpecial_Ima2 grid, int year, int month, out DataTable employeeInfo)
        {
            // Message table with three columns: ID, name and message text; every Rows.Add below
            // fills them in that order.
            DataTable JustForPresence = new DataTable();
            JustForPresence.Columns.Add(StringTable.Get(2590), typeof(int));
            DataColumn First_Name8 = JustForPresence.Columns.Add(StringTable.Get(191053), typeof(string));
            DataColumn Role_Name8 = JustForPresence.Columns.Add(StringTable.Get(1684239), typeof(string));
            employeeInfo = new DataTable();
            employeeInfo.Columns.Add(StringTable.Get(2590), typeof(int));
            DataColumn First_Name81 = employeeInfo.Columns.Add(StringTable.Get(4594242), typeof(string));
            DataColumn Role_Name81 = employeeInfo.Columns.Add(StringTable.Get(4594273), typeof(string));
            employeeInfo.Columns.Add(StringTable.Get(4594304), typeof(bool));
            // The progress bar's maximum is the number of selected rows, and each loop pass
            // advances it by one.
            ima.dlgProgressBar progressBar = new ima.dlgProgressBar();
            progressBar.Setup(grid.SelectedRows.Count, 0, StringTable.Get(4594343));
            progressBar.Show();
            try
            {
                foreach (DataGridViewRow Dr in grid.SelectedRows)
                {
                    // -1 is the fallback passed for an empty or non-numeric cell; the same applies
                    // to the three IDs that follow.
                    int EmployeeID = ima.FinFunc.GetObjValInt(Dr.Cells[StringTable.Get(2590)].Value, -1);
                    int jobEventID = ima.FinFunc.GetObjValInt(Dr.Cells[StringTable.Get(1683931)].Value, -1);
                    int TerminatedEmployeesID = ima.FinFunc.GetObjValInt(Dr.Cells[StringTable.Get(1683966)].Value, -1);
                    int seniorityEventID = ima.FinFunc.GetObjValInt(Dr.Cells[StringTable.Get(1681373)].Value, -1);
                    string FullName = Dr.Cells[StringTable.Get(191053)].Value.ToString();
                    progressBar.pLabel1.Text = Utils.gf.tr(StringTable.Get(4594343)) + StringTable.Get(5003) + FullName;
                    progressBar.Progress += 1;
                    int MinYear = -1;
                    int MinMonth = -1;
                    bool OnlyNoWage = false;
                    GetFirstPayrollPeriod(out MinYear, out MinMonth, out OnlyNoWage, EmployeeID);
                    // The first-period test runs only when GetFirstPayrollPeriod found both a year
                    // and a month.
                    if ((-1 != MinYear) && (-1 != MinMonth))
                    {
                        DateTime MinimumDate = new DateTime(MinYear, MinMonth, 1);
                        DateTime CheckedDate = new DateTime(year, month, 1);
                        // Compares the first days of the two months. If the first period is month
                        // 5 and month 4 is checked, a row is added. For month 5 itself, a row is
                        // added only when OnlyNoWage is false. Later months pass.
                        if ((MinimumDate > CheckedDate) || ((MinimumDate == CheckedDate) && !OnlyNoWage))
                            JustForPresence.Rows.Add(EmployeeID, FullName, Utils.gf.tr(StringTable.Get(1637696)));
                    }

                    // A false return from the presence fill is recorded as a message, and the
                    // check still goes on to the remaining steps.
                    if (!ima.Presence.FillOneMonth(EmployeeID, year, month, jobEventID, TerminatedEmployeesID, false, FullName, false))
                        JustForPresence.Rows.Add(EmployeeID, FullName, Utils.gf.tr(StringTable.Get(4594370)));

                    string JobPosition = "";
                    string Depatment = "";
                    bool isNoWage = false;
                    int OOE1 = 0;
                    int OOE2 = 0;
                    int OOE3 = 0;
                    int sicksIdNotUsed = 0;
                    // The returned string is a message key that is empty when nothing is wrong;
                    // the ref arguments carry position, department and the no-wage flag back out.
                    string FromDCheckStr = CheckEmployeeData(year, month, EmployeeID, FullName, ref OOE3, ref sicksIdNotUsed, ref OOE1, ref OOE2, ref isNoWage, ref Depatment, ref JobPosition, true, true, true, true);
                    // Added for every employee who reaches this point, problems or not.
                    // CalculateSelectedEmployees expects exactly such a row for each employee it
                    // calculates.
                    employeeInfo.Rows.Add(EmployeeID, JobPosition, Depatment, isNoWage);

                    if (FromDCheckStr != "")
                        JustForPresence.Rows.Add(EmployeeID, FullName, Utils.gf.tr(FromDCheckStr));

                    DbCommand dbCommand = DatabaseUtils.DBUtils.CommandInsert();
                    decimal theTotalDueForTheMonth = 0;
                    // Loads the employee's work-relation changes whose two begin/end column pairs
                    // cover Settings.PeriodDate.
                    Utils.Definitions.TDataSetStruct theFinishedStructSic = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4594409), ima.Functions.BeginEndFilter(StringTable.Get(1632029), StringTable.Get(1632046), Settings.PeriodDate)
                        , ima.Functions.BeginEndFilter(StringTable.Get(1632051), StringTable.Get(1632064), Settings.PeriodDate), EmployeeID, GV.gv.IMA_MainDBName));

                    ima.SysEnums.seEmployeeStatusType employeeStatus = ima.SysEnums.seEmployeeStatusType.Normal;
                    // Rows are read only when Result is 0. Otherwise the status stays Normal and
                    // the base wage stays 0.
                    if (theFinishedStructSic.BasePackage.Result == 0)
                    {
                        foreach (DataRow changeRow in theFinishedStructSic.dataSet.Tables[0].Rows)
                        {
                            // Rows are applied in order, so a later change of the same type
                            // overwrites an earlier one. A -1 or unknown type matches no case.
                            switch ((ima.SysEnums.seWorkRelChangeTypes)ima.FinFunc.GetObjValInt(changeRow[StringTable.Get(1632071)], -1))
                            {
                                case ima.SysEnums.seWorkRelChangeTypes.wrctEmployeeStatus:
                                    employeeStatus = (ima.SysEnums.seEmployeeStatusType)ima.FinFunc.GetObjValInt(changeRow[StringTable.Get(1632090)], 2);
                                    // employeeStatus is used only by the Entrepreneur test below.
                                    // Mapping the mandate relation to Normal keeps that relation
                                    // from triggering it.
                                    if (employeeStatus == ima.SysEnums.seEmployeeStatusType.MandateWorkRelation)
                                        employeeStatus = ima.SysEnums.seEmployeeStatusType.Normal;
                                    break;
                                case ima.SysEnums.seWorkRelChangeTypes.wrctBaseSalary:
                                    // This base salary becomes the BaseWage parameter of the trial
                                    // insert.
                                    theTotalDueForTheMonth = ima.FinFunc.GetObjValDecimal(changeRow[StringTable.Get(1632201)], new decimal(0), false);
                                    break;
                            }
                        }
                    }

                    // Everything from the payroll-row insert down to the rollback runs inside this
                    // transaction, so the dry run never leaves a payroll row behind. The
                    // transaction is rolled back on both paths.
                    DatabaseUtils.DBUtils.BeginTransaction();
                    // If a payroll for this year, month and employee already exists, the trial
                    // calculation is skipped and only a message is recorded.
                    Utils.Definitions.TDataSetStruct existingPayroll = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4595223), year, month, EmployeeID));
                    if (existingPayroll.dataSet.Tables[0].Rows.Count > 0)
                    {
                        JustForPresence.Rows.Add(EmployeeID, FullName, Utils.gf.tr(StringTable.Get(4595493)));
                        DatabaseUtils.DBUtils.Rollback();
                    }
                    else
                    {
                        // Uses the same insert text and parameter order as the calculate pass, so
                        // the trial mirrors the real run.
                        dbCommand.CommandText = StringTable.Get(4595562);
                        dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1632884), GV.gv.UserData.ID));
                        int lHolidayId1 = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1632911), seniorityEventID));
                        dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(1632930), year));
                        int lStartDayID5 = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(1632949), month));
                        int lEmployeeID6 = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(1632970), EmployeeID));
                        int lBaseWage3 = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(1632993), theTotalDueForTheMonth));
                        // Binding the command to the open transaction is what lets the rollback
                        // below remove the inserted row.
                        dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        dbCommand.ExecuteNonQuery();
                        // Reads the key of the row just inserted; the seniority link and the
                        // calculation both work on it.
                        int newPk = DatabaseUtils.DBUtils.ReturnPK(StringTable.Get(1633072), StringTable.Get(1633087));
                        LinkSeniorityEvent(seniorityEventID, year, month, newPk);
                        // Unlike the calculate pass, this call passes true as the third argument.
                        // Its error and each of its warnings become separate message rows.
                        PayrollCheckResult checkResult = CalculatePayroll(newPk, false, true);
                        if (checkResult.HasError)
                            JustForPresence.Rows.Add(EmployeeID, FullName, Utils.gf.tr(checkResult.ErrorMessage));

                        foreach (string warning in checkResult.Warnings)
                            JustForPresence.Rows.Add(EmployeeID, FullName, Utils.gf.tr(warning));

                        // Any calculated line matching the filter adds a single message, however
                        // many lines match.
                        DataRow[] flaggedLines = Settings.CalculatedLines.dataSet.Tables[0].Select(StringTable.Get(4595950));
                        if (flaggedLines.Length > 0)
                            JustForPresence.Rows.Add(EmployeeID, FullName, Utils.gf.tr(StringTable.Get(1635871)));

                        // Flags an Entrepreneur status only when the company uses the EVA tax
                        // type.
                        if ((Settings.Company.TaxType == ima.SysEnums.seCompanyTaxType.cttEVA) && (employeeStatus == ima.SysEnums.seEmployeeStatusType.Entrepreneur))
                            JustForPresence.Rows.Add(EmployeeID, FullName, Utils.gf.tr(StringTable.Get(4596033)));

                        // Discards the trial payroll row and the seniority link made for it.
                        DatabaseUtils.DBUtils.Rollback();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the whole loop. Employees not yet reached get no check, and
                // employeeInfo holds only those processed before the failure.
                if (DatabaseUtils.DBUtils.TransactionIsActive)
                    DatabaseUtils.DBUtils.Rollback();
                ima.FileUtils.WriteInLogIMA(StringTable.Get(4596126) + ex.Message);
                progressBar.Hide();
                // Marks the failure with employee ID -1 and an empty name, followed by the
                // translated error message.
                JustForPresence.Rows.Add(-1, "", Utils.gf.tr(StringTable.Get(4596181)));
                return JustForPresence;
            }
            progressBar.Hide();
            return JustForPresence;
        }

        /// <summary>
        /// Returns an ID and name row for each employee whose payroll was calculated, saved and
        /// given a payslip. On failure, it adds a -1 row with the error text in the name column.
        /// </summary>
        internal static DataTable CalculateSelectedEmployees(pComponents.pDBGridViewSpecial_Ima2 grid, int year, int month, List<int> excludedEmployees, DataTable employeeInfo)
        {
            DataTable Report81 = new DataTable();
            Report81.Columns.Add(StringTable.Get(2590), typeof(int));
            DataColumn First_Name82 = Report81.Columns.Add(StringTable.Get(191053), typeof(string));
            ima.dlgProgressBar progressBar = new ima.dlgProgressBar();
            progressBar.Setup(grid.SelectedRows.Count, 0, StringTable.Get(4596222));
            progressBar.Show();
            try
            {
                foreach (DataGridViewRow Dr in grid.SelectedRows)
                {
                    // Progress advances before the exclusion test, so skipped employees still move
                    // the bar.
                    progressBar.Progress += 1;
                    int EmployeeID = ima.FinFunc.GetObjValInt(Dr.Cells[StringTable.Get(2590)].Value, -1);
                    if (excludedEmployees.Contains(EmployeeID))
                        continue;

                    // Indexing [0] throws when the check pass left no info row for this employee;
                    // the catch below then stops the run.
                    DataRow drEmployeeInfo = employeeInfo.Select(StringTable.Get(1718887) + EmployeeID)[0];
                    int jobEventID = ima.FinFunc.GetObjValInt(Dr.Cells[StringTable.Get(1683931)].Value, -1);
                    int TerminatedEmployeesID = ima.FinFunc.GetObjValInt(Dr.Cells[StringTable.Get(1683966)].Value, -1);
                    int seniorityEventID = ima.FinFunc.GetObjValInt(Dr.Cells[StringTable.Get(1681373)].Value, -1);
                    string FullName = Dr.Cells[StringTable.Get(191053)].Value.ToString();
                    progressBar.pLabel1.Text = Utils.gf.tr(StringTable.Get(4596222)) + StringTable.Get(5003) + FullName;
                    // Presence for the month is filled before the payroll row is inserted and
                    // calculated.
                    bool FillResult = ima.Presence.FillOneMonth(EmployeeID, year, month, jobEventID, TerminatedEmployeesID, false, FullName, false);
                    DbCommand dbCommand = DatabaseUtils.DBUtils.CommandInsert();
                    // Unlike the check pass, this uses a different query with 4 as its last
                    // argument. It takes the base salary from the first returned row, or 0 when
                    // there are none.
                    Utils.Definitions.TDataSetStruct theFinishedStructSic = DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(4596269), ima.Functions.BeginEndFilter(StringTable.Get(1632029), StringTable.Get(1632046), Settings.PeriodDate), ima.Functions.BeginEndFilter(StringTable.Get(1632051), StringTable.Get(1632064), Settings.PeriodDate), EmployeeID, 4));
                    decimal theTotalDueForTheMonth = 0;
                    if (theFinishedStructSic.dataSet.Tables[0].Rows.Count > 0)
                    {
                        theTotalDueForTheMonth = ima.FinFunc.GetObjValDecimal(theFinishedStructSic.dataSet.Tables[0].Rows[0][StringTable.Get(1632201)], new decimal(0), false);
                    }

                    dbCommand.CommandText = StringTable.Get(4595562);
                    dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1632884), GV.gv.UserData.ID));
                    int lHolidayId2 = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(1632911), seniorityEventID));
                    dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(1632930), year));
                    int lStartDayID6 = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(1632949), month));
                    int lEmployeeID7 = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(1632970), EmployeeID));
                    int lBaseWage4 = dbCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(1632993), theTotalDueForTheMonth));
                    // The insert joins whatever transaction DBUtils currently holds; this method
                    // opens none of its own.
                    dbCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    dbCommand.ExecuteNonQuery();
                    int newPk = DatabaseUtils.DBUtils.ReturnPK(StringTable.Get(1633072), StringTable.Get(1633087));
                    LinkSeniorityEvent(seniorityEventID, year, month, newPk);
                    // Calculation, then saving the totals, must follow the insert and the
                    // seniority link, since both work on newPk.
                    CalculatePayroll(newPk, false, false);
                    SavePayrollTotals(newPk, true, false, false);
                    int NotUsed = -1;
                    // A new preview control is created for each employee and passed by reference
                    // into the payslip build.
                    FastReport.Preview.PreviewControl thisPreview = new FastReport.Preview.PreviewControl();
                    FastReport.Report theFastReport = CreatePayslipReport(newPk, EmployeeID, year, month, true, drEmployeeInfo[StringTable.Get(4594273)].ToString(), drEmployeeInfo[StringTable.Get(4594242)].ToString(), Utils.gf.GetBoolVal(drEmployeeInfo[StringTable.Get(4594304)]), FullName, true, out NotUsed, ref thisPreview);
                    // An employee is listed only after every step above succeeded for them.
                    Report81.Rows.Add(EmployeeID, FullName);
                }
            }
            catch (Exception ex)
            {
                // Nothing is rolled back here, unlike in the check pass. The loop stops at the
                // first exception, and the error row carries the message where a name would go.
                ima.FileUtils.WriteInLogIMA(StringTable.Get(4596871) + ex.Message);
                progressBar.Hide();
                Report81.Rows.Add(-1, Utils.gf.tr(StringTable.Get(4596920)));
                return Report81;
            }
            // Reached only when every selected employee was processed or skipped without an
            // exception.
            progressBar.Hide();
            return Report81;
        }
    }
}

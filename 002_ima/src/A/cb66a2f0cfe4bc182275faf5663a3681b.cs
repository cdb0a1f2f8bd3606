/*
 * Loads one work relation by its id and fills the shared payroll state before the final
 * calculation step runs. Its single method reads the base record and stores its values in static
 * fields of c856ef8dcd0b2102b26b479aa10255538 and in that class's currentPayroll object. It then
 * validates the period and requires exactly one detail row, and may ask the user to record an
 * entry-date adjustment. Next it applies every change row by type and turns simple-work days into
 * continuous presence ranges. Last it hands over to cd9219b0d5bdb56e9fd769a972375f4cb, whose
 * result is returned together with the warnings gathered here.
 */
using System;
using System.Collections.Generic;
using ima;
using System.Data;
using MySql.Data.MySqlClient;
using Utils;
using DatabaseUtils;

#pragma warning disable 162

namespace A
{
    internal partial class cb66a2f0cfe4bc182275faf5663a3681b
    {
        /// <summary>
        /// Runs all preparation for workRelationId and returns the result object that the final
        /// step builds. Any failure returns early with only ErrorMessage set, and the later steps
        /// are skipped. The result can be reached only after the database work and, in some cases,
        /// a modal prompt and dialog, so it must be called from the UI thread while
        /// DBUtils.dbTransaction is open. showMessages also shows each warning on screen, and
        /// skipStartDateCheck suppresses the entry-date prompt.
        /// </summary>
        internal static cb66a2f0cfe4bc182275faf5663a3681b.c2bbb67c6778a761a48127fc9b9377c5d c06db5ac317ab66a07b8997fd201cf95b(int workRelationId, bool showMessages = false, bool skipStartDateCheck = false)
        {
            // Holds ErrorMessage for the early returns and collects Warnings during the presence
            // checks. It is replaced near the end, so only its Warnings carry over.
            cb66a2f0cfe4bc182275faf5663a3681b.c2bbb67c6778a761a48127fc9b9377c5d result = new cb66a2f0cfe4bc182275faf5663a3681b.c2bbb67c6778a761a48127fc9b9377c5d();
            // Called before currentPayroll is read on the next line, so payroll refers to whatever
            // object the class holds after this call. The rest of the method writes into that
            // shared object and never into a local copy.
            c856ef8dcd0b2102b26b479aa10255538.c162601f608947459f5dcdbdd63e51641();
            ca3ff1b488695a5876a578248e78e635a.cff7af65161c18f0e7fee012349f5fb86 payroll = c856ef8dcd0b2102b26b479aa10255538.currentPayroll;
            // Reset to 0 first so an early return does not leave a previous employee's age in the
            // shared state. It gets its real value only once the detail row is loaded.
            c856ef8dcd0b2102b26b479aa10255538.employeeAge = 0;
            int year = 0;
            decimal workHours = 0;
            // Daily is the default, so if no base-salary change row arrives, workHours is used as
            // daily hours without conversion.
            SysEnums.seWorkHourBrakedown hourBreakdown = SysEnums.seWorkHourBrakedown.whtDaily;
            // Filled while the change rows are processed and used afterwards to build presence
            // ranges. It stays local and is never stored on payroll directly.
            List<ca3ff1b488695a5876a578248e78e635a.c63e752cf418c048eb1fd0f4a66fa1971> simpleWorkRels = new List<ca3ff1b488695a5876a578248e78e635a.c63e752cf418c048eb1fd0f4a66fa1971>();
            // The query text is formatted with workRelationId and an employee-name SQL fragment.
            // string.Format inserts the values straight into the text, so the id is an int and
            // cannot add other text.
            Utils.Definitions.TDataSetStruct workRelData = DBUtils.GetDataSet(
                string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4544024), workRelationId,
                    Functions.EmployeeNameSQL(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1318437), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2605), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(333203))));
            // A nonzero BasePackage.Result means the query failed. The log gets the driver message
            // while the user gets a fixed error text.
            if (workRelData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4545496) + workRelData.BasePackage.LogMessage);
                result.ErrorMessage = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4545575);
                return result;
            }
            // An id with no matching row stops here, before anything is deleted or written.
            if (workRelData.dataSet.Tables[0].Rows.Count == 0)
            {
                result.ErrorMessage = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4545630);
                return result;
            }
            // Only the first row is used. Later rows, if any, are ignored without an error.
            DataRow workRelRow = workRelData.dataSet.Tables[0].Rows[0];
            // year falls back to 2018 when the column is null, while payrollYear below falls back
            // to 0 from the same column. Only year decides which SQL fragment is chosen further
            // down.
            year = FinFunc.GetObjValInt(workRelRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1693568)], 2018);
            c856ef8dcd0b2102b26b479aa10255538.c7a267730f08d29d9e3cdfd5d7ed133a8 = FinFunc.GetObjValInt(workRelRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1718904)], 0);
            c856ef8dcd0b2102b26b479aa10255538.ce05f9637713748c52c9686fcff28b642 = workRelRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2605)].ToString();
            c856ef8dcd0b2102b26b479aa10255538.payrollYear = FinFunc.GetObjValInt(workRelRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1693568)], 0);
            c856ef8dcd0b2102b26b479aa10255538.payrollMonth = FinFunc.GetObjValInt(workRelRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1683865)], 0);
            c856ef8dcd0b2102b26b479aa10255538.cbe65e817a746e4dd505cb054e92e40af = FinFunc.GetObjValDecimal(workRelRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4545667)], 0, false);
            c856ef8dcd0b2102b26b479aa10255538.ca77f0378fbf57803283bd1faa5e366fe = FinFunc.GetObjValDecimal(workRelRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4545680)], 0, false);
            // -1 in ownPeriodStart or ownPeriodEnd means no custom period. Later code tests only
            // ownPeriodStart against -1 when it picks the period bounds.
            c856ef8dcd0b2102b26b479aa10255538.ownPeriodStart = FinFunc.GetObjValInt(workRelRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1580091)], -1);
            c856ef8dcd0b2102b26b479aa10255538.ownPeriodEnd = FinFunc.GetObjValInt(workRelRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1580140)], -1);
            payroll.c01f5836a1ee849a350466249a16cccdc.c09694856c1992961ea6b566c5ad72ab5 = FinFunc.GetObjValDecimal(workRelRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1633713)], 0, false);
            payroll.c01f5836a1ee849a350466249a16cccdc.c1ce6b0ecbaed06654be2c8d67ef0396d = FinFunc.GetObjValDecimal(workRelRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1633742)], 0, false);
            payroll.c2320aed40a0e460e6edc1162b52298e4.cd31c9abdadcae34cf7fc4c06b7d8953f = FinFunc.GetObjValDecimal(workRelRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1588292)], 0, false);
            // The period check gets the employee, month, year and custom period, and a return of
            // -1 aborts. It runs before periodDate is read, and periodDate comes from a shared
            // field.
            if (c8276de7b196278411b0a94fc76a3adbd(c856ef8dcd0b2102b26b479aa10255538.c7a267730f08d29d9e3cdfd5d7ed133a8, c856ef8dcd0b2102b26b479aa10255538.payrollMonth, c856ef8dcd0b2102b26b479aa10255538.payrollYear, c856ef8dcd0b2102b26b479aa10255538.ownPeriodStart, c856ef8dcd0b2102b26b479aa10255538.ownPeriodEnd, true) == -1)
            {
                result.ErrorMessage = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4545695);
                return result;
            }
            int periodDate = c856ef8dcd0b2102b26b479aa10255538.c48cc59f5f34153e37f9069b408fe815c;
            // periodDay is the date form of periodDate. Its month decides the default period
            // bounds used for the change query.
            DateTime periodDay = Utils.gf.IntToDate(c856ef8dcd0b2102b26b479aa10255538.c48cc59f5f34153e37f9069b408fe815c);
            // Existing rows for this work relation are deleted inside the shared transaction
            // before anything is reloaded. The delete stays in the transaction even if a later
            // check returns an error, and committing or rolling back is left to whoever owns
            // DBUtils.dbTransaction.
            MySqlCommand deleteCommand = DBUtils.CommandDelete();
            deleteCommand.Transaction = DBUtils.dbTransaction;
            deleteCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4545730), workRelationId));
            deleteCommand.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4545753);
            deleteCommand.ExecuteNonQuery();
            // The detail query combines a begin/end validity filter at periodDate with the
            // employee, the payroll year and the payroll month. This one SQL string is reused if
            // the detail row has to be read again.
            string detailSql = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4545872),
                Functions.BeginEndFilter(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632029), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632046), periodDate),
                c856ef8dcd0b2102b26b479aa10255538.c7a267730f08d29d9e3cdfd5d7ed133a8,
                c856ef8dcd0b2102b26b479aa10255538.payrollYear,
                c856ef8dcd0b2102b26b479aa10255538.payrollMonth);
            Utils.Definitions.TDataSetStruct detailData = DBUtils.GetDataSet(detailSql);
            if (detailData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4547008) + detailData.BasePackage.LogMessage);
                result.ErrorMessage = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4547087);
                return result;
            }
            // Exactly one detail row is needed. Zero rows and more than one row each return their
            // own error text, so an ambiguous period is never guessed.
            if (detailData.dataSet.Tables[0].Rows.Count == 0)
            {
                result.ErrorMessage = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4547152);
                return result;
            }
            if (detailData.dataSet.Tables[0].Rows.Count > 1)
            {
                result.ErrorMessage = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4547251);
                return result;
            }
            DataRow detailRow = detailData.dataSet.Tables[0].Rows[0];
            payroll.c2faf9019ec66bbc1598965c83c367a54.cc64dc12a4c6450f980d1af0444f04b0c = FinFunc.GetObjValDecimal(detailRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1588588)], 0, false);
            // workRelationStart and the entry-date field c68f21148121d75cda59b1bd87518654d default
            // to -1 when null. Both are passed on if the missing-value branch below has to run.
            c856ef8dcd0b2102b26b479aa10255538.workRelationStart = FinFunc.GetObjValInt(detailRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1776726)], -1);
            c856ef8dcd0b2102b26b479aa10255538.c68f21148121d75cda59b1bd87518654d = FinFunc.GetObjValInt(detailRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4223061)], -1);
            // A null column becomes 1, and the int is then stored as a string.
            c856ef8dcd0b2102b26b479aa10255538.ce8bbb3093f023098497b898e87aea9bf = FinFunc.GetObjValInt(detailRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2234898)], 1).ToString();
            c856ef8dcd0b2102b26b479aa10255538.WorkRelationId = workRelationId;
            c856ef8dcd0b2102b26b479aa10255538.c81cf0e48386c78878450e6297e51b2d5 = FinFunc.GetObjValInt(detailRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1681373)], -1);
            c856ef8dcd0b2102b26b479aa10255538.c82a8b43f135942a5b8fb93453a868fc7 = Utils.gf.ToBool(detailRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2239689)]);
            c856ef8dcd0b2102b26b479aa10255538.cbdf0471feeca511ed2b466cf06170c4a = Utils.gf.ToBool(detailRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2239609)]);
            int birthDate = HR.Employee.GetBirthDate(c856ef8dcd0b2102b26b479aa10255538.c7a267730f08d29d9e3cdfd5d7ed133a8);
            // Age is the server year minus the birth year, with no check of month or day. A birth
            // date of 1 Dec 1990 on a server date of 1 Mar 2024 gives 34.
            c856ef8dcd0b2102b26b479aa10255538.employeeAge = GV.gv.ServerDate.date.Year - Utils.gf.IntToDate(birthDate).Year;
            c856ef8dcd0b2102b26b479aa10255538.c5e7621c89ef82ff081777566c752da1a = FinFunc.GetObjValInt(detailRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2211545)], -1);
            // -1 means the column was null. The helper gets a chance to create the missing data:
            // an empty return means success, and any other text becomes the error.
            if (c856ef8dcd0b2102b26b479aa10255538.c5e7621c89ef82ff081777566c752da1a == -1)
            {
                string error = ca5d13c73ef823f3729564fe11be92f8e(c856ef8dcd0b2102b26b479aa10255538.c81cf0e48386c78878450e6297e51b2d5, c856ef8dcd0b2102b26b479aa10255538.workRelationStart, c856ef8dcd0b2102b26b479aa10255538.c68f21148121d75cda59b1bd87518654d, c856ef8dcd0b2102b26b479aa10255538.c7a267730f08d29d9e3cdfd5d7ed133a8);
                if (error != "")
                {
                    result.ErrorMessage = error;
                    return result;
                }
                // After the helper succeeds, the same detail query runs again so the new value of
                // c5e7621c89ef82ff081777566c752da1a can be read. Only that one field is refreshed
                // from the new row.
                detailData = DBUtils.GetDataSet(detailSql);
                detailRow = detailData.dataSet.Tables[0].Rows[0];
                c856ef8dcd0b2102b26b479aa10255538.c5e7621c89ef82ff081777566c752da1a = FinFunc.GetObjValInt(detailRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2211545)], -1);
            }
            DateTime entryDate = Utils.gf.IntToDate(c856ef8dcd0b2102b26b479aa10255538.c68f21148121d75cda59b1bd87518654d);
            // The prompt comes up only when the entry date converts to something other than
            // DateTime.MinValue, falls in the payroll month and year, the two class-level values
            // differ, and the caller did not pass skipStartDateCheck.
            if (entryDate != DateTime.MinValue && entryDate.Month == c856ef8dcd0b2102b26b479aa10255538.payrollMonth && entryDate.Year == c856ef8dcd0b2102b26b479aa10255538.payrollYear && c99df659aee38d91d545bbd29400188d7 != c7fd2cd7359e88ce6e5155dd00c831569 && !skipStartDateCheck)
            {
                // The message text depends on which of the two values is larger. Both format calls
                // get the same three arguments: the two values and the name read from the base
                // row.
                string message = string.Format(Utils.gf.trm(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4547326), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82998)), c7fd2cd7359e88ce6e5155dd00c831569, c99df659aee38d91d545bbd29400188d7, c856ef8dcd0b2102b26b479aa10255538.ce05f9637713748c52c9686fcff28b642);
                if (c99df659aee38d91d545bbd29400188d7 > c7fd2cd7359e88ce6e5155dd00c831569)
                    message = string.Format(Utils.gf.trm(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4547510), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(82998)), c7fd2cd7359e88ce6e5155dd00c831569, c99df659aee38d91d545bbd29400188d7, c856ef8dcd0b2102b26b479aa10255538.ce05f9637713748c52c9686fcff28b642);
                bool alreadyRecorded = false;
                // Looks for an existing record before prompting, so the question is not asked
                // twice for the same case. When c99df659aee38d91d545bbd29400188d7 is larger, the
                // lookup uses the constant 7 and c81cf0e48386c78878450e6297e51b2d5; otherwise it
                // uses workRelationId.
                if (c99df659aee38d91d545bbd29400188d7 > c7fd2cd7359e88ce6e5155dd00c831569)
                {
                    Utils.Definitions.TDataSetStruct checkData = DBUtils.GetDataSet(
                        string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4547692), 7, c856ef8dcd0b2102b26b479aa10255538.c81cf0e48386c78878450e6297e51b2d5));
                    alreadyRecorded = checkData.dataSet.Tables[0].Rows.Count > 0;
                }
                else
                {
                    Utils.Definitions.TDataSetStruct checkData = DBUtils.GetDataSet(string.Format(
                        c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4548028), workRelationId));
                    alreadyRecorded = checkData.dataSet.Tables[0].Rows.Count > 0;
                }
                if (!alreadyRecorded)
                {
                    // The prompt is modal, and only a Yes answer writes anything. No or a closed
                    // box leaves the database unchanged and processing simply goes on.
                    if (Utils.gf.pMessage(message, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, "") == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (c99df659aee38d91d545bbd29400188d7 > c7fd2cd7359e88ce6e5155dd00c831569)
                        {
                            MySqlCommand insertCommand = DBUtils.CommandInsert();
                            insertCommand.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4548308);
                            insertCommand.Parameters.Add(DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2223890), c856ef8dcd0b2102b26b479aa10255538.c81cf0e48386c78878450e6297e51b2d5));
                            insertCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2223913), GV.gv.UserData.ID));
                            // The date is built as year*10000 + month*100 + 1, which is the first
                            // day of the payroll month. Year 2024 and month 3 give 20240301.
                            insertCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2223944), (c856ef8dcd0b2102b26b479aa10255538.payrollYear * 10000) + (c856ef8dcd0b2102b26b479aa10255538.payrollMonth * 100) + 1));
                            insertCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2252579), c856ef8dcd0b2102b26b479aa10255538.c68f21148121d75cda59b1bd87518654d));
                            // Stores the positive difference between the two compared values. For
                            // example, 5 and 3 give 2, and the same 7 as used in the duplicate
                            // lookup is stored with it.
                            insertCommand.Parameters.Add(DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4549306), (c99df659aee38d91d545bbd29400188d7 - c7fd2cd7359e88ce6e5155dd00c831569)));
                            insertCommand.Parameters.Add(DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4549355), 7));
                            insertCommand.Parameters.Add(DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1670388), 2));
                            insertCommand.Transaction = DBUtils.dbTransaction;
                            insertCommand.ExecuteNonQuery();
                        }
                        else
                        {
                            // In the opposite case the difference is taken the other way round so
                            // it stays positive. The insert targets a table in the main database
                            // named by GV.gv.IMA_MainDBName.
                            MySqlCommand insertCommand = DBUtils.CommandInsert();
                            insertCommand.CommandText = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4549376), GV.gv.IMA_MainDBName);
                            insertCommand.Parameters.Add(DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4550524), (c7fd2cd7359e88ce6e5155dd00c831569 - c99df659aee38d91d545bbd29400188d7)));
                            insertCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1604380), GV.gv.UserData.ID));
                            insertCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1604409), workRelationId));
                            insertCommand.Transaction = DBUtils.dbTransaction;
                            insertCommand.ExecuteNonQuery();

                            // The id obtained from DBUtils.ReturnPK is handed to the dialog
                            // together with the work relation, the payroll year and the payroll
                            // section of currentPayroll. The dialog is modal, and it is disposed
                            // as soon as it closes.
                            int additionalIncomeId = DBUtils.ReturnPK(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1604950), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1604999));
                            HR.dlgAdditionalIncome dialog = new HR.dlgAdditionalIncome();
                            dialog.c82357a5a81d703b29231a66f7b40ae2f(additionalIncomeId, workRelationId, c856ef8dcd0b2102b26b479aa10255538.payrollYear, c856ef8dcd0b2102b26b479aa10255538.currentPayroll.c01f5836a1ee849a350466249a16cccdc);
                            dialog.ShowDialog();
                            dialog.Dispose();
                        }
                    }
                }
            }
            // The default period is the whole month of periodDay: 10 Feb 2024 gives 1 Feb to 29
            // Feb. A custom period replaces both bounds when ownPeriodStart is not -1, and
            // ownPeriodEnd is then taken as it is.
            int periodBegin = Utils.gf.DateToInt(DateCalculations.GetFirstDayOfMonth(periodDay));
            int periodEnd = Utils.gf.DateToInt(DateCalculations.GetLastDayOfMonth(periodDay));
            if (c856ef8dcd0b2102b26b479aa10255538.ownPeriodStart != -1)
            {
                periodBegin = c856ef8dcd0b2102b26b479aa10255538.ownPeriodStart;
                periodEnd = c856ef8dcd0b2102b26b479aa10255538.ownPeriodEnd;
            }
            string yearDependentSql = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4550567);
            // Only a year of exactly 2019 swaps in the second SQL fragment; every other year,
            // including the 2018 fallback, uses the first.
            if (year == 2019)
                yearDependentSql = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4550632);
            string changesSqlFormat = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4550707);
            // The change query gets a validity filter at periodDate, a range filter over
            // periodBegin..periodEnd, the employee, the main database name, the payroll year, the
            // work relation id and the year-dependent fragment. Its seven arguments must match the
            // placeholders of the format string.
            Utils.Definitions.TDataSetStruct changesData = DBUtils.GetDataSet(string.Format(changesSqlFormat,
                Functions.BeginEndFilter(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632029), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632046), periodDate),
                Functions.BeginEndFilter(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632051), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632064), periodBegin, periodEnd),
                c856ef8dcd0b2102b26b479aa10255538.c7a267730f08d29d9e3cdfd5d7ed133a8,
                GV.gv.IMA_MainDBName,
                c856ef8dcd0b2102b26b479aa10255538.payrollYear,
                workRelationId,
                yearDependentSql));
            // This failure returns the same error text as a failed detail query and writes nothing
            // to the log.
            if (changesData.BasePackage.Result != 0)
            {
                result.ErrorMessage = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4547087);
                return result;
            }

            Utils.Definitions.TDataSetStruct additionalIncomeData = DBUtils.GetDataSet(
                string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4555709), workRelationId, GV.gv.IMA_MainDBName));
            if (additionalIncomeData.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4556781) + additionalIncomeData.BasePackage.LogMessage);
                result.ErrorMessage = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4556860);
                return result;
            }

            // The additional-income list on payroll is replaced only when rows exist. With zero
            // rows, whatever list the shared payroll object already held is kept.
            if (additionalIncomeData.dataSet.Tables[0].Rows.Count > 0)
            {
                payroll.c2a3269cd19470ef72db9d18bfc12c6f4 = new List<ca3ff1b488695a5876a578248e78e635a.c6e163d80a53b9e4796463415fb68618b>();
                foreach (DataRow incomeRow in additionalIncomeData.dataSet.Tables[0].Rows)
                {
                    // Each row becomes one entry with 0 or false as fallbacks. The one exception
                    // is c23eeb772eae592fbe235fde56df76917, which falls back to decimal.MinValue
                    // so a missing value stays distinct from zero.
                    payroll.c2a3269cd19470ef72db9d18bfc12c6f4.Add(new ca3ff1b488695a5876a578248e78e635a.c6e163d80a53b9e4796463415fb68618b()
                    {
                        cf58d9a453bf16c5f84bf076808e5142d = FinFunc.GetObjValInt(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1604999)], 0),
                        Amount = FinFunc.GetObjValDecimal(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1635106)], 0, false),
                        c9600b4d035a33cd79af58fbfe929599e = FinFunc.GetObjValDecimal(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1595021)], 0, false),
                        c1234111455ca43a10cf07936ca4f0958 = (SysEnums.seAddIncomeExpenseStatement)FinFunc.GetObjValInt(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1609890)], 0),
                        c5f7c00c36195481a046b941bbb6e4cc8 = FinFunc.GetObjValDecimal(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1609917)], 0, false),
                        c49a6f089cb18fc80de1a96bade7c5b6e = FinFunc.GetObjValDecimal(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1610002)], 0, false),
                        c722f2055240024b442c41d1aff5ecdc2 = Utils.gf.ToBool(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1601074)]),
                        c40b8be88fb3a353b58ea5dddae8f2fdd = Utils.gf.ToBool(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1601015)]),
                        ca29e686286840e6d07846c4755e6c6cf = Utils.gf.ToBool(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1600925)]),
                        c9957f7120bde1e39829c0e874017bbd8 = Utils.gf.ToBool(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1600974)]),
                        cc28c5748967a352927070af657c8155a = Utils.gf.ToBool(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1601131)]),
                        c4f56f98e19a3446bacbc282badae03fd = Utils.gf.ToBool(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1609585)]),
                        c474f537e942ac128d248092072f193ec = Utils.gf.ToBool(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1609604)]),
                        ca5dbaf40cd5bb0f2612f1472ff872e86 = Utils.gf.ToBool(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1609709)]),
                        c76d9f40ab2a9ebaa7a4e1f85cbaffd0d = Utils.gf.ToBool(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1601152)]),
                        c703b1fe3328b47c83818adc8cbf4fb97 = Utils.gf.ToBool(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1601191)]),
                        c717c2a007a72ef4fe431d47aca7b880e = FinFunc.GetObjValInt(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1610095)], 0),
                        c23eeb772eae592fbe235fde56df76917 = FinFunc.GetObjValDecimal(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1566582)], decimal.MinValue, false),
                        c02ca05f06fd907b67711bdff94a4696d = Utils.gf.ToBool(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1609730)]),
                        c128b2cdad8c871d21fe04102d8fba602 = Utils.gf.ToBool(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1609643)]),
                        c91de0754da4aeba2f1bdc93693092bd3 = Utils.gf.ToBool(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1609668)]),
                        c243af283e871e74814bac69a8e13fa08 = FinFunc.GetObjValInt(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4556935)], 0),
                        c8e5b5a728a05d4cf01529fbd4728c429 = incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1610386)].ToString(),
                        cb082f103b2fbc2265c8281d471909ad3 = FinFunc.GetObjValDecimal(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1594939)], 0, false),
                        cfa7f63d83fa397019e51c7bbb742f349 = FinFunc.GetObjValDecimal(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1594976)], 0, false),
                        cb6120b6887a628ca724d74bdb17ad0df = FinFunc.GetObjValDecimal(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1610173)], 0, false),
                        c5cbb58fd37eabbba568faa302b6c20c1 = FinFunc.GetObjValDecimal(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1610204)], 0, false),
                        cec46cec094654914150ff8498ccfe939 = Utils.gf.ToBool(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1610308)]),
                        c498458f50f7126a521643ca00baf3fff = FinFunc.GetObjValInt(incomeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1610345)], 0),
                    });
                }
            }
            // Change rows are applied in the order the query returns them. For single-valued
            // targets such as the status, base salary, family and discount data, the last matching
            // row overwrites earlier ones, while ban, benefit and simple-work rows accumulate.
            foreach (DataRow changeRow in changesData.dataSet.Tables[0].Rows)
            {
                // A null type column becomes -1, which matches no case, so the row is skipped.
                switch ((SysEnums.seWorkRelChangeTypes)FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632071)], -1))
                {
                    case SysEnums.seWorkRelChangeTypes.wrctEmployeeStatus:
                        // A null status column becomes 2. A mandate status is then mapped to
                        // Normal, so later steps never see MandateWorkRelation.
                        SysEnums.seEmployeeStatusType employeeStatus = (SysEnums.seEmployeeStatusType)FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632090)], 2);
                        if (employeeStatus == SysEnums.seEmployeeStatusType.MandateWorkRelation)
                            employeeStatus = SysEnums.seEmployeeStatusType.Normal;
                        payroll.c9def3f8aacfcf341456ee17f58db6506 = new ca3ff1b488695a5876a578248e78e635a.ca3d827c37a3e76ea222cd0d55458a8f2()
                        {
                            c044c5d13ceeba35d6f05ffacaf30c356 = employeeStatus,
                            cfd568ae0a51f0d367cdf2853a0b3b4a7 = Utils.gf.ToBool(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1798512)]),
                            cc02e03c986cf3ce74e8e3bc3cfeb6a37 = Utils.gf.ToBool(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2238883)]),
                            c95eb26effeae7d8247a4063f9889ccf2 = changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2217260)].ToString(),
                            ce9a39380945b8ed5f5bdf02f638e6469 = (SysEnums.seVentureContributionBase)FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2239013)], 0),
                            c1fb7e98b138a3824b6c7c3b31a03add8 = Utils.gf.ToBool(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2238708)]),
                            c884a7df676ca821b9e1c766776f87ef4 = Utils.gf.ToBool(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2238539)]),
                        };
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctBaseSalary:
                        // A base-salary row sets both the hour breakdown and workHours and clears
                        // cc30ce0594ae422422e2353561c7f477e. A simple-work row sets that flag to
                        // true and also sets workHours, so whichever of the two comes last decides
                        // both the flag and the hours.
                        payroll.c01f5836a1ee849a350466249a16cccdc.c937ca2bbe0f0eb421e7d9ee25fcd0b08 = Utils.gf.ToBool(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632224)]);
                        hourBreakdown = (SysEnums.seWorkHourBrakedown)FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632125)], 0);
                        workHours = FinFunc.GetObjValDecimal(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632172)], 0, false);
                        payroll.c01f5836a1ee849a350466249a16cccdc.c487f1c69b2609d25349a55b33dda21e0 = FinFunc.GetObjValDecimal(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632201)], 0, false);
                        payroll.c01f5836a1ee849a350466249a16cccdc.cba063feed1fb8031af748289e40d2606 = Utils.gf.ToBool(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632257)]);
                        payroll.c01f5836a1ee849a350466249a16cccdc.cc30ce0594ae422422e2353561c7f477e = false;
                        break;
                    // SZJA, FEOR and Job rows are accepted and deliberately left without any
                    // effect.
                    case SysEnums.seWorkRelChangeTypes.wrctSZJA:
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctFamilyDiscount:
                        SysEnums.seFamilyDiscountStatement familyStatement = (SysEnums.seFamilyDiscountStatement)FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1754114)], 0);
                        // The bool column decides which set of family fields is filled. Only the
                        // first branch sets c7c76b9b61d1fa86446a08e8fd3364b49, which later
                        // triggers the dependant lookup. A null percentage column falls back to
                        // 100.
                        if (!Utils.gf.ToBool(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2251926)]))
                        {
                            payroll.c2faf9019ec66bbc1598965c83c367a54.cb2a8c6e693fe18cdc4191aadf1c6b3c5 = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2235387)], 100);
                            payroll.c2faf9019ec66bbc1598965c83c367a54.c70f1b55714ca0cd85405f3f7263278f4 = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2236303)], 0);
                            payroll.c2faf9019ec66bbc1598965c83c367a54.c473f72ef02b72ffe82afc49602e9513e = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2236303)], 0);
                            payroll.c2faf9019ec66bbc1598965c83c367a54.cf584c54a6ad1783f96f11ae746e54a5d = FinFunc.GetObjValDecimal(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2235277)], 0, false);
                            payroll.c2faf9019ec66bbc1598965c83c367a54.c74865b47f906e685542e669ac4559356 = Utils.gf.ToBool(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2251855)]);
                            payroll.c2faf9019ec66bbc1598965c83c367a54.cefce08573803954067b2231ec73e9c05 = Utils.gf.ToBool(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2235854)]);
                            payroll.c2faf9019ec66bbc1598965c83c367a54.c1234111455ca43a10cf07936ca4f0958 = familyStatement;
                            payroll.c2faf9019ec66bbc1598965c83c367a54.c7c76b9b61d1fa86446a08e8fd3364b49 = true;
                        }
                        else
                        {
                            payroll.c2faf9019ec66bbc1598965c83c367a54.cd19cc1e2130cbde3e79e9ef5a25a2eef = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2235387)], 100);
                            payroll.c2faf9019ec66bbc1598965c83c367a54.c704bb805024b0acd5770b83f8cb82e18 = FinFunc.GetObjValDecimal(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2235277)], 0, false);
                            payroll.c2faf9019ec66bbc1598965c83c367a54.ce8d3dbf3ff152d619ce8a9c67333693f = Utils.gf.ToBool(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2251855)]);
                            payroll.c2faf9019ec66bbc1598965c83c367a54.c436d59c5601c13aa473d5286d5ebb583 = familyStatement;
                            payroll.c2faf9019ec66bbc1598965c83c367a54.c09c2a00c9aaee9bd755162545a53a5e8 = true;
                        }
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctBan:
                        SysEnums.sePayrollBanType banType = (SysEnums.sePayrollBanType)FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1665299)], 0);
                        decimal banAmount = FinFunc.GetObjValDecimal(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1781285)], 0, false);
                        decimal banPercent = FinFunc.GetObjValDecimal(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1783036)], 0, false);
                        bool banFlag = Utils.gf.ToBool(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4556968)]);
                        // A ban is added only if it has a positive amount, the flag, or a nonzero
                        // type with a positive percentage. A row with type 3 and 0 percent, no
                        // amount and no flag is dropped.
                        if (banAmount > 0 || banFlag || (banType != 0 && banPercent > 0))
                        {

                            payroll.ccf7832326599a6bdb8be540abc40ef73.Add(new ca3ff1b488695a5876a578248e78e635a.c5a25479cd7d5080d139e6f45463c7675()
                            {
                                PayrollTitle = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1693732)], 0),
                                cef75c04f512b64f5e3f081c3989e0e9b = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2251368)], 0),
                                Name = changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1665142)].ToString(),
                                c41802fca6c7ca06e9e053d04f0cfdb94 = changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1665119)].ToString(),
                                cf2cc7d5492315bede64a1b6302591219 = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1665196)], 0),
                                Amount = FinFunc.GetObjValDecimal(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1782974)], 0, false),
                                c08f032430c08fad82b2f322664b8dcde = banPercent,
                                c3382fe9cb25dfb22d8c0738a1527b1b7 = banAmount,
                                BanType = banType,
                                ca4ac99ab9561fa47825cbb1d937b4ae6 = Utils.gf.ToBool(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2251552)]),
                                c3bb2cb7376ab550c6ddab74da6affa89 = banFlag,
                                c4e20a9968f26cb5292942de7f27c6696 = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557029)], 0),
                                c57e71cc3d85a91febb4ef78098f301d8 = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2251505)], -1),
                                c1fa8b0bf4d9c76db4a71cb32359b9f97 = Utils.gf.ToBool(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2251605)]),
                                cc6d42e8cdfa494bf233a5aa4df1a02a8 = Utils.gf.ToBool(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2236701)]),
                                c5b7a55141aaf0499a78ab648f581a60b = FinFunc.GetObjValDecimal(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2251719)], 0, false),
                            });
                        }
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctDiscount:
                        // The stored value is the percentage divided by 100 and multiplied by
                        // minIncome3kv, so 50 gives half of minIncome3kv. Each discount row
                        // replaces the whole object.
                        payroll.c0da09b0e241a5343745943ec22b2e411 = new ca3ff1b488695a5876a578248e78e635a.ce168e197ec07fccf622c126ed2c5dbf4()
                        {
                            c41802fca6c7ca06e9e053d04f0cfdb94 = changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3912875)].ToString(),
                            payrollYear = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557076)], -1),
                            c08f032430c08fad82b2f322664b8dcde = FinFunc.GetObjValDecimal(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557093)], 0, false) / 100 * c856ef8dcd0b2102b26b479aa10255538.minIncome3kv,
                            Amount = FinFunc.GetObjValDecimal(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557126)], 0, false),
                            c5c5f12e988845a51c1fdf9e1f9704ee2 = FinFunc.GetObjValDecimal(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557163)], 0, false),
                            cb0943637fe4f05300b973787cd744c73 = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557194)], -1),
                            ccee4b02f401b81219d5d1143cc48fe81 = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557219)], -1),
                            cb0755bf1b02adf5574a11ec8135a8bd6 = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557260)], -1),
                            ca29c80e0849a63f617e0de8db78fd687 = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557301)], -1),
                            c976a078fb8f85411cb597fe60c653ea4 = Utils.gf.ToBool(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557336)]),
                            c65691efd1c5c44898b0638a51c3218c7 = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2252867)], 0),
                            ca43012db39a64f8e22a23ac735a2532d = changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557361)].ToString(),
                            cbe607a281d084f95e3df6e68b8cf78b3 = Utils.gf.ToBool(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557388)]),
                            cb01879c6ddca51965743435f3953ef49 = changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557429)].ToString()
                        };
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctHandicap:
                        // The handicap flag is only ever set to true here and is not cleared by
                        // this method.
                        payroll.c01f5836a1ee849a350466249a16cccdc.ce63a8f66562dd65e472dac3fd7603e12 = true;
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctFEOR:
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctJob:
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctBenefit:
                        payroll.c400c63db991a54f2dbb94630e2d25684.Add(new ca3ff1b488695a5876a578248e78e635a.PayrollBenefit()
                        {
                            c41802fca6c7ca06e9e053d04f0cfdb94 = changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557454)].ToString(),
                            Name = changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557477)].ToString(),
                            PayrollTitle = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1693732)], 0),
                            cef75c04f512b64f5e3f081c3989e0e9b = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2252225)], 0),
                            Amount = FinFunc.GetObjValDecimal(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2252264)], 0, false),
                            Limit = FinFunc.GetObjValDecimal(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557500)], 0, false),
                            c34b78f8440fbae812c33c8f531a23e6c = FinFunc.GetObjValDecimal(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557539)], 0, false),
                            TaxType = (SysEnums.sePayrollBenefitTaxType)FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2252182)], 0),
                            caef671353a05de8fbb78a8187ba3d6a1 = (SysEnums.sePayrollBenefitPaymentType)FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2237716)], 0)
                        });
                        break;
                    case SysEnums.seWorkRelChangeTypes.wrctSimpleWorkRel:
                        payroll.c01f5836a1ee849a350466249a16cccdc.cc30ce0594ae422422e2353561c7f477e = true;
                        // A simple-work row overrides workHours but not hourBreakdown, so its
                        // hours are converted with whatever breakdown is in effect when the final
                        // switch runs.
                        workHours = FinFunc.GetObjValDecimal(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632172)], 0, false);
                        payroll.c01f5836a1ee849a350466249a16cccdc.cba063feed1fb8031af748289e40d2606 = Utils.gf.ToBool(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632257)]);
                        // PayrollTitle falls back to -1 here instead of 0. The start and end dates
                        // fall back to -1, and an end of -1 means open-ended in the presence scan.
                        simpleWorkRels.Add(new ca3ff1b488695a5876a578248e78e635a.c63e752cf418c048eb1fd0f4a66fa1971()
                        {
                            PayrollTitle = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1693732)], -1),
                            c801ca9638cc537c2a4d217ebf91598b1 = FinFunc.GetObjValDecimal(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2238409)], 0, false),
                            c73530d0a85315af5c50dbb2230b77eae = (SysEnums.seSimpleWorkRelType)FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1799956)], 0),
                            c69e920ca4b50984c1d6965b8536d080d = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1754314)], -1),
                            EndDate = FinFunc.GetObjValInt(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1754339)], -1),
                            cf26e5d815a738edd3ced21d3c4a2d728 = Utils.gf.ToBool(changeRow[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632257)]),
                        });
                        break;
                }
            }
            // The dependant lookup runs only when a family row set the main family flag. Two of
            // its out values are written to payroll, while dependantCount and dependantInfo are
            // discarded.
            if (payroll.c2faf9019ec66bbc1598965c83c367a54.c7c76b9b61d1fa86446a08e8fd3364b49)
            {
                int dependantCount;
                ca3ff1b488695a5876a578248e78e635a.c01e84c2537ab4999117cef61e65be07a dependantInfo = null;
                payroll.c2faf9019ec66bbc1598965c83c367a54.cab7566baece6ce3881dd086d7df63f17 = HR.Employee.c227ac1c00de1eaa1ed58dea9f26068b2(
                    c856ef8dcd0b2102b26b479aa10255538.c7a267730f08d29d9e3cdfd5d7ed133a8, periodDate, out payroll.c2faf9019ec66bbc1598965c83c367a54.c69efbc9afdb18e7ff0fa3e811572b740,
                    out payroll.c2faf9019ec66bbc1598965c83c367a54.cbc5af2f259d9d80d4391c2856d38028e, out dependantCount, out dependantInfo);
            }
            int maxConsecutiveDays = 0;
            // With no presence data loaded the whole range scan is skipped. The total-days field
            // on payroll is then not assigned by this method.
            if (c856ef8dcd0b2102b26b479aa10255538.presenceData.dataSet != null)
            {
                if (simpleWorkRels.Count > 0)
                {
                    int totalDays = 0;
                    foreach (ca3ff1b488695a5876a578248e78e635a.c63e752cf418c048eb1fd0f4a66fa1971 item in simpleWorkRels)
                    {
                        // Each item is scanned day by day from its start date. An item with
                        // EndDate -1 runs up to and including the first day of the month after the
                        // payroll month.
                        DateTime day = Utils.gf.IntToDate(item.c69e920ca4b50984c1d6965b8536d080d);
                        DateTime rangeStart = DateTime.MinValue;
                        DateTime lastDay = new DateTime(c856ef8dcd0b2102b26b479aa10255538.payrollYear, c856ef8dcd0b2102b26b479aa10255538.payrollMonth, 1).AddMonths(1);
                        if (item.EndDate != -1)
                            lastDay = Utils.gf.IntToDate(item.EndDate);
                        int consecutiveDays = 0;
                        while (day <= lastDay)
                        {
                            // Looks up presence for a single day. An empty match ends the current
                            // run of consecutive days.
                            DataRow[] foundRows = c856ef8dcd0b2102b26b479aa10255538.presenceData.dataSet.Tables[0].Select(
                                c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557580) + Utils.gf.DateToInt(day));
                            // Closing a run records it as a range ending the day before the gap
                            // and adds its length to totalDays. For example, presence on days 3,
                            // 4, 5 and 7 closes a range of 3 days at the gap on day 6, then opens
                            // a new one on day 7.
                            if (foundRows.Length == 0)
                            {
                                // maxConsecutiveDays is updated even when no run is open. Compared
                                // with 0, that leaves the maximum unchanged.
                                maxConsecutiveDays = Math.Max(maxConsecutiveDays, consecutiveDays);
                                if (rangeStart != DateTime.MinValue)
                                {
                                    payroll.c01f5836a1ee849a350466249a16cccdc.cc661067d1001a28712db0d72528fb41b.Add(new ca3ff1b488695a5876a578248e78e635a.c63e752cf418c048eb1fd0f4a66fa1971()
                                    {
                                        c69e920ca4b50984c1d6965b8536d080d = Utils.gf.DateToInt(rangeStart),
                                        EndDate = Utils.gf.DateToInt(day.AddDays(-1)),
                                        PayrollTitle = item.PayrollTitle,
                                        c801ca9638cc537c2a4d217ebf91598b1 = item.c801ca9638cc537c2a4d217ebf91598b1,
                                        c73530d0a85315af5c50dbb2230b77eae = item.c73530d0a85315af5c50dbb2230b77eae,
                                        ConsecutiveDays = consecutiveDays,
                                        cf26e5d815a738edd3ced21d3c4a2d728 = item.cf26e5d815a738edd3ced21d3c4a2d728,
                                    });
                                    rangeStart = DateTime.MinValue;
                                    totalDays += consecutiveDays;
                                    consecutiveDays = 0;
                                }
                            }
                            else
                            {
                                // The first present day of a run becomes rangeStart.
                                // DateTime.MinValue serves as the marker for no open run.
                                if (rangeStart == DateTime.MinValue)
                                    rangeStart = day;
                                consecutiveDays++;
                            }
                            day = day.AddDays(1);
                        }
                        // A run still open when the scan ends would otherwise be lost, so it is
                        // recorded here with the last scanned day as its end.
                        if (consecutiveDays > 0)
                        {
                            maxConsecutiveDays = Math.Max(maxConsecutiveDays, consecutiveDays);
                            payroll.c01f5836a1ee849a350466249a16cccdc.cc661067d1001a28712db0d72528fb41b.Add(new ca3ff1b488695a5876a578248e78e635a.c63e752cf418c048eb1fd0f4a66fa1971()
                            {
                                c69e920ca4b50984c1d6965b8536d080d = Utils.gf.DateToInt(rangeStart),
                                EndDate = Utils.gf.DateToInt(day.AddDays(-1)),
                                PayrollTitle = item.PayrollTitle,
                                c801ca9638cc537c2a4d217ebf91598b1 = item.c801ca9638cc537c2a4d217ebf91598b1,
                                c73530d0a85315af5c50dbb2230b77eae = item.c73530d0a85315af5c50dbb2230b77eae,
                                ConsecutiveDays = consecutiveDays,
                                cf26e5d815a738edd3ced21d3c4a2d728 = item.cf26e5d815a738edd3ced21d3c4a2d728,
                            });
                            totalDays += consecutiveDays;
                        }
                    } // foreach
                    // More than 5 days in a single run adds a warning, and showMessages also shows
                    // it. The limit 5 is passed into the translated text as its argument.
                    if (maxConsecutiveDays > 5)
                    {
                        string warning = string.Format(Utils.gf.tr(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557756)), 5);
                        if (showMessages)
                            Utils.gf.pMessage(warning);
                        result.Warnings.Add(warning);
                    }
                    // A total of more than 15 present days across all simple-work items adds a
                    // second warning in the same way. 16 days warns and 15 does not.
                    if (totalDays > 15)
                    {
                        string warning = string.Format(Utils.gf.tr(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4557916)), 15);
                        if (showMessages)
                            Utils.gf.pMessage(warning);
                        result.Warnings.Add(warning);
                    }
                    // The summed days are stored on payroll only when simple-work items exist and
                    // presence data is loaded.
                    payroll.c6ba575700222f8bafff3699cf0d1753f.c49c53de1a6d2044544195f748ff35f75 = totalDays;
                }
            }
            // Converts workHours into daily hours: weekly hours are divided by 5, so 40 gives 8.
            // Monthly hours are divided by c42793f3910b554973cc9df3ac4bfbf02, and a zero there
            // throws DivideByZeroException. A breakdown matching none of the cases leaves the
            // field unchanged.
            switch (hourBreakdown)
            {
                case SysEnums.seWorkHourBrakedown.whtDaily: payroll.c01f5836a1ee849a350466249a16cccdc.c42e60ccdb772ffda5daef2d057a8ab13 = workHours; break;
                case SysEnums.seWorkHourBrakedown.whtWeekly: payroll.c01f5836a1ee849a350466249a16cccdc.c42e60ccdb772ffda5daef2d057a8ab13 = workHours / 5; break;
                case SysEnums.seWorkHourBrakedown.whtMonthly: payroll.c01f5836a1ee849a350466249a16cccdc.c42e60ccdb772ffda5daef2d057a8ab13 = workHours / (decimal)payroll.c6ba575700222f8bafff3699cf0d1753f.c42793f3910b554973cc9df3ac4bfbf02; break;
            }
            // When ccfbc2168c7ee2d43fd69793921db3eec is zero, the related flag
            // cc6cfeeafcf1728ed5854ac229de58b89 is forced to false.
            if (payroll.c2320aed40a0e460e6edc1162b52298e4.ccfbc2168c7ee2d43fd69793921db3eec == 0)
            {
                payroll.c2320aed40a0e460e6edc1162b52298e4.cc6cfeeafcf1728ed5854ac229de58b89 = false;
            }
            // At this point the result is replaced by the one the final step returns, and the
            // warnings added to the earlier result are copied into it.
            var collectedWarnings = result.Warnings;
            result = cd9219b0d5bdb56e9fd769a972375f4cb();
            foreach (string collectedWarning in collectedWarnings)
                result.Warnings.Add(collectedWarning);
            // The flag is set on the final result only when the predicate
            // c8e0f00267c216c50c9e45983abd54ba0 matches at least one benefit. An empty benefit
            // list leaves it unset.
            if (payroll.c400c63db991a54f2dbb94630e2d25684.Find(c8e0f00267c216c50c9e45983abd54ba0) != null)
            {
                result.cb7fc5f5ac44e152f5ff3f18a43464c2c = true;
            }
            return result;
        }
    }
} // namespace A

#pragma warning restore 162

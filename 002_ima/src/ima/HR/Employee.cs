/*
 * Reads and updates employee records in a MySQL database through DatabaseUtils.DBUtils, mostly as
 * static helpers that build SQL text, run it and return an id, a TDataSetStruct, a DataSet or
 * lists of family data. The work-relation helpers pick the relation with the latest from_date, and
 * return -1 when a query fails or finds nothing. getEmployeeAllData gathers one employee and many
 * child tables into a single DataSet linked by DataRelations on the employee id, and returns null
 * as soon as any step fails. The family helpers turn relative rows into dialog or report objects,
 * with GetDependentChildren built on GetFamilyMembers. YearMonthFilter and PeriodFilter produce
 * SQL overlap conditions on from_date and to_date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;
using static ima.SysEnums;

namespace ima.HR
{
    /// <summary>
    /// Has no instance state; every member is static and works only from its arguments, the
    /// database and global settings in GV.gv.
    /// </summary>
    public class Employee
    {
        public Employee()
        {

        }

        /// <summary>
        /// Returns the id of the employee's work relation with the latest from_date, whether or not
        /// that relation has ended. Returns -1 when the query reports a non-zero Result, finds no
        /// row, or throws; in the last case the exception's message is written to the log first.
        /// </summary>
        public static int GetCurrentWorkRelID(int emplID)
        {
            try
            {
                  TDataSetStruct IDStruct =  DatabaseUtils.DBUtils.GetDataSet(String.Format(@"SELECT wr.id, wr.empl_id, wr.from_date, wr.to_date FROM work_relations wr WHERE wr.empl_id = {0} ORDER BY from_date DESC LIMIT 1;",
                       emplID));

                  if (0 == IDStruct.BasePackage.Result)
                  {
                      if (IDStruct.dataSet.Tables[0].Rows.Count > 0)
                          return FinFunc.GetObjValInt(IDStruct.dataSet.Tables[0].Rows[0]["id"], -1);
                  }

                return -1;
            }
            catch(Exception E)
            {
                FileUtils.WriteInLogIMA("Get CurrentWorkRelID: " + E.Message);
                
                return -1;
            }
        }

        /// <summary>
        /// Works like GetCurrentWorkRelID but only among relations whose from_date..to_date span
        /// includes dt, both ends inclusive, so dt must use the same integer date form as those
        /// columns. When spans overlap, the one that starts last wins.
        /// </summary>
        public static int GetCurrentWorkRelIDForAGivenDate(int emplID, int dt)
        {
            try
            {
                TDataSetStruct IDStruct = DatabaseUtils.DBUtils.GetDataSet(String.Format(@"SELECT wr.id, wr.empl_id, wr.from_date, wr.to_date FROM work_relations wr WHERE (wr.from_date <= {0} AND wr.to_date >= {0}) AND wr.empl_id = {1} ORDER BY from_date DESC LIMIT 1;",
                       dt, emplID));

                if (0 == IDStruct.BasePackage.Result)
                {
                    if (IDStruct.dataSet.Tables[0].Rows.Count > 0)
                        return FinFunc.GetObjValInt(IDStruct.dataSet.Tables[0].Rows[0]["id"], -1);
                }

                return -1;
            }
            catch (Exception E)
            {
                FileUtils.WriteInLogIMA("GetCurrentWorkRelIDForAGivenDate: " + E.Message);

                return -1;
            }
        }

        /// <summary>
        /// Returns every column of the employee's latest relation, found by matching both the
        /// from_date and the to_date of the row that sorts first by from_date descending. The
        /// caller must check BasePackage.Result, because failures are passed back rather than
        /// logged.
        /// </summary>
        public static TDataSetStruct getCurrentWorkRelData(int emplID)
        {
            return DatabaseUtils.DBUtils.GetDataSet(String.Format(@"SELECT * FROM work_relations WHERE empl_id = {0} AND (from_date = (SELECT wr.from_date FROM work_relations wr WHERE wr.empl_id = {0} ORDER BY from_date DESC LIMIT 1) AND to_date = (SELECT wr.to_date FROM work_relations wr WHERE wr.empl_id = {0} ORDER BY from_date DESC LIMIT 1)) ORDER BY empl_id, from_date LIMIT 1;",
                       emplID));
        }

        /// <summary>
        /// Runs the same query as getCurrentWorkRelData, so both return the same row for an
        /// employee.
        /// </summary>
        public static TDataSetStruct getLastWorkRelData(int emplID)
        {
            return DatabaseUtils.DBUtils.GetDataSet(String.Format(@"SELECT * FROM work_relations WHERE empl_id = {0} AND (from_date = (SELECT wr.from_date FROM work_relations wr WHERE wr.empl_id = {0} ORDER BY from_date DESC LIMIT 1) AND to_date = (SELECT wr.to_date FROM work_relations wr WHERE wr.empl_id = {0} ORDER BY from_date DESC LIMIT 1)) ORDER BY empl_id, from_date LIMIT 1;",
                       emplID));
        }

        /// <summary>
        /// Returns the resign date of the employee's latest work relation. When that date reads as
        /// -1, the user is asked for one in a date dialog preset to the server date, and the chosen
        /// value is written back to that relation before being returned. Returns -1 on a failed
        /// query, when there is no relation, or when the dialog is cancelled.
        /// </summary>
        static internal int getCWRID_CheckResignDt(int emplID)
        {
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(@"SELECT * FROM work_relations wr WHERE wr.empl_id = " + emplID + @" ORDER BY from_date DESC LIMIT 1;");
            if (ds.BasePackage.Result != 0)
                return -1;
            if (ds.dataSet.Tables[0].Rows.Count == 0)
                return -1;
            // -1 is passed as the fallback, so both a stored -1 and whatever GetObjValInt maps to
            // its fallback lead to the dialog.
            int rd = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["resign_date"], -1);
            if (rd == -1)
            {
                dlgGetOneDate fg = new dlgGetOneDate();
                fg.Setup(Properties.Resources.HR_HEMP_ERS, GV.gv.ServerDate.date_int);
                if (fg.ShowDialog() != DialogResult.OK)
                    return -1;
                rd = fg.dtp.Value;
                // The row is addressed by the id read from the same latest row, so only that
                // relation gets the new date.
                TBaseStruct bs = DatabaseUtils.DBUtils.RunOneSQL(@"UPDATE work_relations wr SET wr.resign_date = " + rd + @" WHERE wr.id = " + FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["id"], -1), false);
            }
            return rd;
        }

        /// <summary>
        /// Builds a DataSet for one employee: table Empl holds the employee row, and each topic
        /// gets a child table tied to Empl.id by a named DataRelation on empl_id; WorkRelData is
        /// tied to WorkRels instead. Returns null when the employee is not found or any query
        /// fails, logging a short prefix that names the failed step; the tables gathered so far are
        /// dropped.
        /// </summary>
        internal static DataSet getEmployeeAllData(string EmployeeId, int WorkYear)
        {
            // EmployeeId is escaped once here and then placed inside quotes in every later query.
            if (EmployeeId != null)
                EmployeeId = MySqlHelper.EscapeString(EmployeeId);

            String Qry = @"SELECT * FROM {0}.employees e WHERE e.id = '{1}' LIMIT 1;";

            TDataSetStruct DSStruct = DatabaseUtils.DBUtils.GetDataSet(String.Format(Qry,
                      GV.gv.IMA_MainDBName,
                      EmployeeId,
                      Functions.EmployeeNameSQL("", "e.name_1", "e.name_2"),
                      Functions.GeneralNameSQL("", "ec.title", "ec.name"),
                      Functions.GeneralNameSQL("", "es.title", "es.name")));
            if (DSStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Emp: " + DSStruct.BasePackage.LogMessage);
                return null;
            }
            // No employee row means null. LIMIT 1 keeps Empl to at most one row, so Empl.id stays
            // unique on the parent side of every relation below.
            if (DSStruct.dataSet.Tables[0].Rows.Count == 0)
                return null;

            DataSet RetS = new DataSet();
            // Each result table is copied because a DataTable can belong to only one DataSet;
            // adding the original, which still sits in DSStruct.dataSet, would throw.
            System.Data.DataTable EmplT = DSStruct.dataSet.Tables[0].Copy();
            EmplT.TableName = "Empl";
            RetS.Tables.Add(EmplT);

            Qry = @"SELECT * FROM family_members WHERE empl_id = '{0}' 
                     ORDER BY type, name_1, name_2;";
            DSStruct = DatabaseUtils.DBUtils.GetDataSet(String.Format(Qry, EmployeeId));
            if (DSStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Fam: " + DSStruct.BasePackage.LogMessage);
                return null;
            }
            System.Data.DataTable FamT = DSStruct.dataSet.Tables[0].Copy();
            FamT.TableName = "Family";
            RetS.Tables.Add(FamT);
            // A DataRelation needs parent and child columns of the same type or its constructor
            // throws. By default it also adds constraints, so every child empl_id must match
            // Empl.id, which each query's empl_id filter keeps true.
            RetS.Relations.Add(new DataRelation("Fam", EmplT.Columns["id"], FamT.Columns["empl_id"]));

            Qry = @"SELECT d.*, d.resign_reason AS sRReason FROM {0}.dependants d WHERE d.empl_id = '{1}' ORDER BY d.primary_dependant DESC;";
            DSStruct = DatabaseUtils.DBUtils.GetDataSet(String.Format(Qry, GV.gv.IMA_MainDBName, EmployeeId));
            if (DSStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Dep: " + DSStruct.BasePackage.LogMessage);
                return null;
            }
            System.Data.DataTable DepT = DSStruct.dataSet.Tables[0].Copy();
            DepT.TableName = "Dependants";
            RetS.Tables.Add(DepT);
            RetS.Relations.Add(new DataRelation("Dep", EmplT.Columns["id"], DepT.Columns["empl_id"]));

            Qry = @"SELECT * FROM employee_educations WHERE empl_id = '{0}' ORDER BY id;";
            DSStruct = DatabaseUtils.DBUtils.GetDataSet(String.Format(Qry, EmployeeId));
            if (DSStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Edu: " + DSStruct.BasePackage.LogMessage);
                return null;
            }
            System.Data.DataTable EduT = DSStruct.dataSet.Tables[0].Copy();
            EduT.TableName = "Educations";
            RetS.Tables.Add(EduT);
            RetS.Relations.Add(new DataRelation("Edu", EmplT.Columns["id"], EduT.Columns["empl_id"]));

            Qry = @"SELECT * FROM employee_languages WHERE empl_id = '{0}' ORDER BY id;";
            DSStruct = DatabaseUtils.DBUtils.GetDataSet(String.Format(Qry, EmployeeId));
            if (DSStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Lang: " + DSStruct.BasePackage.LogMessage);
                return null;
            }
            System.Data.DataTable LangT = DSStruct.dataSet.Tables[0].Copy();
            LangT.TableName = "Languages";
            RetS.Tables.Add(LangT);
            RetS.Relations.Add(new DataRelation("Lang", EmplT.Columns["id"], LangT.Columns["empl_id"]));

            Qry = @"SELECT * FROM employee_skills WHERE empl_id = '{0}' ORDER BY id;";
            DSStruct = DatabaseUtils.DBUtils.GetDataSet(String.Format(Qry, EmployeeId));
            if (DSStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Skill: " + DSStruct.BasePackage.LogMessage);
                return null;
            }
            System.Data.DataTable SkillT = DSStruct.dataSet.Tables[0].Copy();
            SkillT.TableName = "Skills";
            RetS.Tables.Add(SkillT);
            RetS.Relations.Add(new DataRelation("Skill", EmplT.Columns["id"], SkillT.Columns["empl_id"]));

            // Addresses come from Contact.AddressDataSet rather than a query here. A null result
            // ends the whole method with null, without a log line of its own.
            DataSet Ds = Contact.AddressDataSet(-1, -1, false, EmployeeId);
            if (Ds == null)
                return null;
            System.Data.DataTable AddT = Ds.Tables[0].Copy();
            AddT.TableName = "Addresses";
            RetS.Tables.Add(AddT);
            RetS.Relations.Add(new DataRelation("Add", EmplT.Columns["id"], AddT.Columns["empl_id"]));

            Qry = @"SELECT * FROM bank_accounts WHERE empl_id = '{0}' ORDER BY id;";
            DSStruct = DatabaseUtils.DBUtils.GetDataSet(String.Format(Qry, EmployeeId));
            if (DSStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Bank: " + DSStruct.BasePackage.LogMessage);
                return null;
            }
            System.Data.DataTable BankT = DSStruct.dataSet.Tables[0].Copy();
            BankT.TableName = "BankAccounts";
            RetS.Tables.Add(BankT);
            RetS.Relations.Add(new DataRelation("Bank", EmplT.Columns["id"], BankT.Columns["empl_id"]));

            // Each number is joined twice to personel_number_types, once by type_id (yns) and once
            // by stype_id (mns). A number whose type id or stype id has no match is left out.
            Qry = @"SELECT pn.*, yn.name AS yns, mn.name AS mns FROM personel_numbers pn, personel_number_types yn, personel_number_types mn WHERE pn.type_id = yn.id AND 
                                            pn.stype_id = mn.id AND pn.empl_id = '" + EmployeeId + @"' ORDER BY yn.rorder, pn.rorder;";
            DSStruct = DatabaseUtils.DBUtils.GetDataSet(Qry);
            if (DSStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("PerNums: " + DSStruct.BasePackage.LogMessage);
                return null;
            }

            #region translation
            // The rows are rewritten in place before the copy, so the Numbers table holds
            // translated type names and region-prefixed numbers. Both sRegion and iRegion must be
            // columns of personel_numbers, or the indexer throws.
            foreach (DataRow Dr in DSStruct.dataSet.Tables[0].Rows)
            {
                Dr["yns"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(Dr["yns"].ToString());
                if (Dr["sRegion"].ToString() != "") Dr["number"] = Dr["sRegion"].ToString() + " " + Dr["number"].ToString();
                // iRegion is prefixed after sRegion, so with sRegion "S", iRegion "I" and number
                // "123" the result is "I S 123". An empty region adds nothing.
                if (Dr["iRegion"].ToString() != "") Dr["number"] = Dr["iRegion"].ToString() + " " + Dr["number"].ToString();
            }
            #endregion

            DataTable NumsT = DSStruct.dataSet.Tables[0].Copy();
            NumsT.TableName = "Numbers";
            RetS.Tables.Add(NumsT);
            RetS.Relations.Add(new DataRelation("Numbers", EmplT.Columns["id"], NumsT.Columns["empl_id"]));

            // The INNER JOINs drop passes whose course lacks a group, group type, manager or
            // location row. The LEFT JOIN keeps passes without an evaluation, leaving sPoints
            // null. sCGName is empty when the pass's own ccg_id is -1.
            Qry = @"SELECT ecp.*, ecp.remarks AS sEDRemarks, ecp.evaluation_date AS sEvalDate, 
                        ccgt.name AS sGTName, 
                        IF(ecp.ccg_id != -1, ccg.name, '') AS sCGName,  
                        cm.name AS sMName, 
                        cl.name AS sLName,
                        ce.points AS sPoints
                      FROM emp_course_passes ecp 
                             INNER JOIN courses c ON ecp.course_id = c.id 
                             LEFT JOIN course_evaluations ce ON ecp.evaluation_id = ce.id 
                             INNER JOIN course_course_groups ccg ON c.ccg_id = ccg.id 
                             INNER JOIN course_group_types ccgt ON ccg.cgt_id = ccgt.id 
                             INNER JOIN course_managers cm ON c.manager_id = cm.id 
                             INNER JOIN course_locations cl ON c.location_id = cl.id 
                      WHERE ecp.empl_id = '" + EmployeeId + @"' ORDER BY ccgt.name, ccg.name, ecp.pass_date;";
            DSStruct = DatabaseUtils.DBUtils.GetDataSet(Qry);
            if (DSStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Cour: " + DSStruct.BasePackage.LogMessage);
                return null;
            }
            DataTable CourT = DSStruct.dataSet.Tables[0].Copy();
            CourT.TableName = "Courses";
            RetS.Tables.Add(CourT);
            RetS.Relations.Add(new DataRelation("Cour", EmplT.Columns["id"], CourT.Columns["empl_id"]));

            Qry = @"SELECT * FROM " + GV.gv.IMA_MainDBName + @".employee_contracts WHERE empl_id = '" + EmployeeId + @"' ORDER BY id;";
            DSStruct = DatabaseUtils.DBUtils.GetDataSet(Qry);
            if (DSStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Contr: " + DSStruct.BasePackage.LogMessage);
                return null;
            }
            DataTable ContrT = DSStruct.dataSet.Tables[0].Copy();
            ContrT.TableName = "Contracts";
            RetS.Tables.Add(ContrT);
            RetS.Relations.Add(new DataRelation("Contr", EmplT.Columns["id"], ContrT.Columns["empl_id"]));

            // WorkYear is read as an integer date. The work relations are filtered with it, and
            // the month that holds dtmp bounds the work-rel data read below.
            DateTime dtmp = gf.IntToDate(WorkYear);
            DSStruct = DatabaseUtils.DBUtils.GetDataSet(String.Format(
                @"SELECT wr.*, wr.id AS work_rel_id FROM {2}.work_relations wr WHERE ({0}) AND wr.empl_id = '{1}' ORDER BY wr.from_date;",
                Functions.BeginEndFilter("from_date", "to_date", WorkYear), EmployeeId, GV.gv.IMA_MainDBName));
            if (DSStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("WRel: " + DSStruct.BasePackage.LogMessage);
                return null;
            }
            System.Data.DataTable WorksT = DSStruct.dataSet.Tables[0].Copy();
            WorksT.TableName = "WorkRels";
            RetS.Tables.Add(WorksT);
            RetS.Relations.Add(new DataRelation("WorkRels", EmplT.Columns["id"], WorksT.Columns["empl_id"]));

            // The ids of the loaded work relations form the IN list, so work-rel data is only read
            // for relations kept by the WorkYear filter.
            String rel_list = Functions.ColumnValuesToList(WorksT, "work_rel_id");

            // The same data_1 to data_7 columns are exposed under several aliases because their
            // meaning depends on change_type; the switch below reads only the aliases for each
            // row's type. status_main is 1 only when data_2 is the text '1', and the status join
            // on data_1 only means something for status rows.
            String sQueryTemplate = @"SELECT wrd.*, wr.empl_id, 
                hes.title AS status_title, hes.name AS status_name, IF(wrd.data_2 = '1', 1, 0) AS status_main,
                wrd.data_1 AS baseSalary, wrd.data_2 AS baseSalaryHourly, wrd.data_3 AS bsBrakedown,
                wrd.data_1 AS feor_code, wrd.data_2 AS feor_name,
                wrd.data_1 AS jobCode, wrd.data_2 AS jobName,
                wrd.data_1 AS familyDiscount, wrd.data_2 AS familyDiscountRate, wrd.data_3 AS familyDiscountLimit,
                wrd.data_5 AS emLimit, wrd.data_6 AS emBAAgreement, wrd.data_7 AS uBAAgreement
                FROM {0}.work_rel_data wrd 
                         INNER JOIN {0}.work_relations wr ON wrd.work_rel_id = wr.id 
                         LEFT JOIN {0}.heom_empl_status hes ON wrd.data_1 = hes.id 
                WHERE wrd.work_rel_id IN ({1}) AND ({2}) ORDER BY wrd.work_rel_id, wrd.valid_from;";

            // Only data rows whose valid_from..valid_to span overlaps the month, from its first
            // day to its last, are read.
            TDataSetStruct WRDStruct = DatabaseUtils.DBUtils.GetDataSet(String.Format(sQueryTemplate,
                GV.gv.IMA_MainDBName,
                rel_list,
                Functions.BeginEndFilter("valid_from", "valid_to", gf.DateToInt(DateCalculations.GetFirstDayOfMonth(dtmp)), gf.DateToInt(DateCalculations.GetLastDayOfMonth(dtmp)))));

            // Collects one row per work relation by flattening that relation's change rows into
            // typed columns; id holds the employee id, not a row id.
            DataTable CWDT = new DataTable("WorkRelData");
            CWDT.Columns.Add("id", typeof(int));
            CWDT.Columns.Add("work_rel_id", typeof(int));
            CWDT.Columns.Add("sStatus", typeof(string));
            CWDT.Columns.Add("sStatusTitle", typeof(string));
            CWDT.Columns.Add("sStatusName", typeof(string));
            CWDT.Columns.Add("sStatusMain", typeof(bool));
            CWDT.Columns.Add("sBaseSalary", typeof(decimal));
            CWDT.Columns.Add("baseSalaryHourly", typeof(decimal));
            CWDT.Columns.Add("sBrakedown", typeof(string));
            CWDT.Columns.Add("sFEORFrom", typeof(int));
            CWDT.Columns.Add("sFEOR", typeof(string));
            CWDT.Columns.Add("sFEORName", typeof(string));
            CWDT.Columns.Add("jobCode", typeof(string));
            CWDT.Columns.Add("jobName", typeof(string));
            CWDT.Columns.Add("sJobFrom", typeof(string));
            CWDT.Columns.Add("sFamilyDiscount", typeof(string));
            CWDT.Columns.Add("sFDRate", typeof(int));
            CWDT.Columns.Add("sFDLimit", typeof(int));
            CWDT.Columns.Add("sEmPayable", typeof(int));
            CWDT.Columns.Add("sEmLimit", typeof(int));
            CWDT.Columns.Add("sEmBAAgreement", typeof(bool));
            CWDT.Columns.Add("sUBAAgreement", typeof(bool));

            if (WRDStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("WRData: " + WRDStruct.BasePackage.LogMessage);
                return null;
            }

            // Rows arrive ordered by work_rel_id and valid_from. When a relation has several rows
            // of one change type in the month, the later valid_from overwrites the earlier, so the
            // row that comes into force last wins.
            foreach (DataRow Dr in WRDStruct.dataSet.Tables[0].Rows)
            {
                DataRow WRow = null;
                // The first row of a relation creates its WorkRelData row; later rows find and
                // reuse it through Select.
                DataRow[] Found = CWDT.Select("work_rel_id = " + Dr["work_rel_id"]);
                if (Found.Length == 0)
                {
                    WRow = CWDT.NewRow();
                    WRow["id"] = Dr["empl_id"];
                    WRow["work_rel_id"] = Dr["work_rel_id"];
                    CWDT.Rows.Add(WRow);
                }
                else
                    WRow = Found[0];

                // A change_type that cannot be read or is not one of these five only creates the
                // row and sets none of its columns.
                switch ((seWorkRelChangeTypes)FinFunc.GetObjValInt(Dr["change_type"], -1))
                {
                    case seWorkRelChangeTypes.wrctEmployeeStatus:
                        WRow["sStatus"] = Dr["data_1"];
                        WRow["sStatusTitle"] = Dr["status_title"];
                        WRow["sStatusName"] = Dr["status_name"];
                        WRow["sStatusMain"] = Dr["status_main"];
                        break;
                    case seWorkRelChangeTypes.wrctBaseSalary:
                        WRow["sBaseSalary"] = Dr["baseSalary"];
                        WRow["baseSalaryHourly"] = Dr["baseSalaryHourly"];
                        // The breakdown and the family discount statement are stored as enum
                        // numbers and shown as the translated names of the enum members.
                        seWorkHourBrakedown Brakedown = (seWorkHourBrakedown)FinFunc.GetObjValInt(Dr["bsBrakedown"], 0);
                        WRow["sBrakedown"] = gf.tr(Brakedown.ToString());
                        break;
                    case seWorkRelChangeTypes.wrctFEOR:
                        WRow["sFEOR"] = Dr["feor_code"];
                        WRow["sFEORName"] = Dr["feor_name"];
                        WRow["sFEORFrom"] = Dr["valid_from"];
                        break;
                    case seWorkRelChangeTypes.wrctJob:
                        WRow["jobCode"] = Dr["jobCode"];
                        WRow["jobName"] = Dr["jobName"];
                        WRow["sJobFrom"] = Dr["valid_from"];
                        break;
                    case seWorkRelChangeTypes.wrctFamilyDiscount:
                        WRow["sFamilyDiscount"] = gf.tr(((seFamilyDiscountStatement)FinFunc.GetObjValInt(Dr["familyDiscount"], 0)).ToString());
                        // A missing rate falls back to 100 and the limits to 0; the agreement
                        // flags are true for any non-zero value.
                        WRow["sFDRate"] = FinFunc.GetObjValInt(Dr["familyDiscountRate"], 100);
                        WRow["sFDLimit"] = FinFunc.GetObjValInt(Dr["familyDiscountLimit"], 0);
                        WRow["sEmPayable"] = FinFunc.GetObjValInt(Dr["familyDiscountLimit"], 0);
                        WRow["sEmLimit"] = FinFunc.GetObjValDecimal(Dr["emLimit"], 0m, false);
                        WRow["sEmBAAgreement"] = FinFunc.GetObjValInt(Dr["emBAAgreement"], 0) != 0;
                        WRow["sUBAAgreement"] = FinFunc.GetObjValInt(Dr["uBAAgreement"], 0) != 0;
                        break;
                }
            }

            RetS.Tables.Add(CWDT);
            // work_rel_id comes from wr.id, so it is unique in WorkRels, as the parent side of
            // this relation requires. Every WorkRelData row belongs to a loaded relation because
            // of the IN list.
            RetS.Relations.Add(new DataRelation("CWD", WorksT.Columns["work_rel_id"], CWDT.Columns["work_rel_id"]));

            // A WorkYear of -1 turns off the valid_from filter. Any other value is compared
            // directly with valid_from, so it must be in that column's date form.
            Qry = @"SELECT fmd.*, {3} AS sDN, fm.empl_id 
                        FROM {0}.family_member_discounts fmd 
                        INNER JOIN {0}.family_members fm ON fmd.fm_id = fm.id 
                        WHERE fm.empl_id = '{2}' AND ({1} = -1 OR fmd.valid_from <= {1}) 
                        ORDER BY fm.name_1, fm.name_2;";
            Qry = String.Format(Qry, GV.gv.IMA_MainDBName, WorkYear, EmployeeId, Functions.EmployeeNameSQL("fm.", "name_1", "name_2"));
            DSStruct = DatabaseUtils.DBUtils.GetDataSet(Qry);
            if (DSStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("FamDisc: " + DSStruct.BasePackage.LogMessage);
                return null;
            }
            DataTable FamDiscT = DSStruct.dataSet.Tables[0].Copy();
            FamDiscT.TableName = "FamilyDiscounts";
            RetS.Tables.Add(FamDiscT);
            RetS.Relations.Add(new DataRelation("FamDisc", EmplT.Columns["id"], FamDiscT.Columns["empl_id"]));

            Qry = @"SELECT * FROM employee_leaves WHERE empl_id = '{0}' ORDER BY id;";
            DSStruct = DatabaseUtils.DBUtils.GetDataSet(String.Format(Qry, EmployeeId));
            if (DSStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Leave: " + DSStruct.BasePackage.LogMessage);
                return null;
            }
            DataTable LeaveT = DSStruct.dataSet.Tables[0].Copy();
            LeaveT.TableName = "Leaves";
            RetS.Tables.Add(LeaveT);
            RetS.Relations.Add(new DataRelation("Leave", EmplT.Columns["id"], LeaveT.Columns["empl_id"]));

            Qry = @"SELECT * FROM employee_documents WHERE empl_id = '{0}' ORDER BY id;";
            DSStruct = DatabaseUtils.DBUtils.GetDataSet(String.Format(Qry, EmployeeId));
            if (DSStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("Doc: " + DSStruct.BasePackage.LogMessage);
                return null;
            }
            DataTable DocT = DSStruct.dataSet.Tables[0].Copy();
            DocT.TableName = "Documents";
            RetS.Tables.Add(DocT);
            RetS.Relations.Add(new DataRelation("Doc", EmplT.Columns["id"], DocT.Columns["empl_id"]));

            return RetS;
        }

        /// <summary>
        /// Lists every family member of the employee as cDependant objects, ordered by type and
        /// name, and adds the fields of the first matching dependants row when one exists. The out
        /// values describe the spouse and stay null, -1 and an empty cDependant when there is none.
        /// When there are several spouse rows, the last one in that order wins.
        /// </summary>
        internal static List<dlgDependantData.cDependant> getEmployeeFamilyMembers(int EmployeeId, int WorkYear, out string SpouseTax, out string SpouseName, 
            out int SpouseEDLevel, out dlgDependantData.cDependant SpouseData)
        {
            SpouseTax = SpouseName = null;
            SpouseEDLevel = -1;
            List<dlgDependantData.cDependant> LD = new List<dlgDependantData.cDependant>();
            SpouseData = new dlgDependantData.cDependant();

            String Query = @"SELECT 
                     fm.id AS fm_id, fm.name_1, fm.name_2, {3} AS sDN, fm.title_id, fm.el_id, fm.tax, 
                     fm.birthday, fm.empl_id, fm.type, 
                     ed.name AS sed, mt.name AS sMTN 
                FROM {0}.family_members fm 
                LEFT JOIN {0}.family_member_types mt ON fm.type = mt.id 
                LEFT JOIN {0}.personel_prn_definitions ed ON fm.el_id = ed.id 
                WHERE fm.empl_id = {2} 
                    ORDER BY type, name_1, name_2";
            TDataSetStruct DSStruct = DatabaseUtils.DBUtils.GetDataSet(String.Format(Query,
                GV.gv.IMA_MainDBName,
                WorkYear, EmployeeId, Functions.EmployeeNameSQL("fm.", "name_1", "name_2")));

            // Dependant rows for all members are read in one query and matched to members in
            // memory by fm_id.
            TDataSetStruct DepStruct = DatabaseUtils.DBUtils.GetDataSet(String.Format(@"SELECT * FROM dependants WHERE fm_id IN ({0});",
                Functions.ColumnValuesToList(DSStruct.dataSet.Tables[0], "fm_id")));

            foreach (DataRow Dr in DSStruct.dataSet.Tables[0].Rows)
            {
                seEmplRelativeType RelType = (seEmplRelativeType)FinFunc.GetObjValInt(Dr["type"], 0);

                dlgDependantData.cDependant Dd = new dlgDependantData.cDependant();
                Dd.Name = Dr["name_1"].ToString();
                Dd.DisplayName = Dr["sDN"].ToString();
                Dd.TitleId = FinFunc.GetObjValInt(Dr["title_id"], -1);
                Dd.Birthday = Dr["birthday"].ToString();
                Dd.Tax = Dr["tax"].ToString();
                Dd.TypeName = Dr["sMTN"].ToString();
                Dd.EDLevelName = Dr["sed"].ToString();
                Dd.RelativeType = (seEmplRelativeType)FinFunc.GetObjValInt(Dr["type"], 0);

                DataRow[] DepRows = DepStruct.dataSet.Tables[0].Select("fm_id = " + Dr["fm_id"].ToString());
                if (DepRows.Length > 0)
                {
                    Dd.PDType = DepRows[0]["pd_id"].ToString();
                    Dd.EDDType = DepRows[0]["edd_id"].ToString();
                    Dd.StartDate = DepRows[0]["start_date"].ToString();
                    Dd.EndDate = DepRows[0]["end_date"].ToString();
                    Dd.PrimaryDependant = DepRows[0]["primary_dependant"].ToString();
                    Dd.Payable = DepRows[0]["payable"].ToString();
                    Dd.Status = DepRows[0]["status"].ToString();
                    Dd.ResignReason = DepRows[0]["resign_reason"].ToString();
                    Dd.Remarks = DepRows[0]["remarks"].ToString();
                }

                LD.Add(Dd);

                // The spouse is also in LD. Sp copies only the family-member fields, not the
                // dependant data set on Dd.
                if (RelType == seEmplRelativeType.ert_Spouse)
                {
                    SpouseName = Dr["name_1"].ToString();
                    SpouseTax = Dr["tax"].ToString();
                    SpouseEDLevel = FinFunc.GetObjValInt(Dr["el_id"], -1);

                    dlgDependantData.cDependant Sp = new dlgDependantData.cDependant();
                    Sp.Name = Dr["name_1"].ToString();
                    Sp.DisplayName = Dr["sDN"].ToString();
                    Sp.TitleId = FinFunc.GetObjValInt(Dr["title_id"], -1);
                    Sp.Birthday = Dr["birthday"].ToString();
                    Sp.Tax = Dr["tax"].ToString();
                    Sp.TypeName = Dr["sMTN"].ToString();
                    Sp.EDLevelName = Dr["sed"].ToString();
                    Sp.RelativeType = (seEmplRelativeType)FinFunc.GetObjValInt(Dr["type"], 0);
                    SpouseData = Sp;
                }
            }           

            return LD;
        }

        /// <summary>
        /// Builds a from/to range for one month, or for the whole year when Month is -1, and passes
        /// it to PeriodFilter. The day range is always 1 to 31, whatever the month: for Month 3 the
        /// range is Year*10000+301 to Year*10000+331, which still compares correctly against
        /// yyyymmdd values.
        /// </summary>
        internal static string YearMonthFilter(int Year, int Month = -1, string Alias = "wr")
        {
            int FromDate = Year * 10000 + Month * 100 + 1;
            int ToDate = Year * 10000 + Month * 100 + 31;
            // The default Month of -1 makes the values above Year*10000-99 and Year*10000-69, so
            // they are replaced here by 0101 and 1231 of that year.
            if (Month == -1)
            {
                FromDate = Year * 10000 + 101;
                ToDate = Year * 10000 + 1231;
            }
            return PeriodFilter(FromDate, ToDate, Alias);
        }

        /// <summary>
        /// Returns a condition that matches rows of Alias whose from_date..to_date span overlaps
        /// FromDate..ToDate at all, ends included: the span must start on or before ToDate and end
        /// on or after FromDate. With Alias "wr" and the range 100 to 200 it reads "wr.from_date
        /// &lt;= 200 AND wr.to_date &gt;= 100".
        /// </summary>
        internal static string PeriodFilter(int FromDate, int ToDate, string Alias = "wr")
        {
            String Prefix = "";
            String Template = @"{1}{0}.from_date <= {3} AND {1}{0}.to_date >= {2}";
            return String.Format(Template, Alias, Prefix, FromDate, ToDate);
        }
    
        /// <summary>An employee's birth date (yyyymmdd); -1 when it is not known.</summary>
        public static int GetBirthDate(int emplID)
        {
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT BirthDate FROM employees WHERE id = " + emplID);
            // A failed query and a missing employee both give -1, as does any value that
            // GetObjValInt falls back on.
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) return -1;
            return FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][0], -1);
        }

        /// <summary>
        /// The employee's family members at date (yyyymmdd), from his relatives (empRelative; a
        /// relative type is stored as seEmplRelativeType + 1, as dlgEmployee's grids read it): those
        /// not deleted and born by then. spouse is the spouse among them (null when none),
        /// marriageDate his marriage date (-1 when none is known), year the date's year and count
        /// the number of members, as text.
        /// </summary>
        public static List<FamilyData.Member> GetFamilyMembers(int emplID, int date, out string year, out string count, out int marriageDate, out FamilyData.Member spouse)
        {
            List<FamilyData.Member> members = new List<FamilyData.Member>();
            spouse = null;
            marriageDate = -1;
            // Integer division drops the month and day, leaving the year of a yyyymmdd date.
            year = (date / 10000).ToString();
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(string.Format(
                "SELECT * FROM empRelative WHERE EmployeeID = {0} AND deleted IS NULL AND (birthdate IS NULL OR birthdate <= {1}) ORDER BY ID", emplID, date));
            // A failed query is only logged; the method then returns an empty list with count "0"
            // and no spouse.
            if (ds.BasePackage.Result != 0)
                FileUtils.WriteInLogIMA("Employee.GetFamilyMembers: " + ds.BasePackage.LogMessage);
            else
                foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                {
                    FamilyData.Member member = new FamilyData.Member(row);
                    members.Add(member);
                    // Only the first spouse in ID order sets spouse and marriageDate; any later
                    // spouse appears only in members.
                    if (member.RelativeType == seEmplRelativeType.ert_Spouse && spouse == null)
                    {
                        spouse = member;
                        marriageDate = member.MarriageDate;
                    }
                }
            count = members.Count.ToString();
            return members;
        }

        /// <summary>
        /// The employee's relatives at date (yyyymmdd) as the family discount check reads them
        /// (relationtype: the stored relative type, 1 for a supported child), with his first name
        /// (title: none is kept), the marriage date of his spouse (-1 when none is known) and, in
        /// employee, the spouse's name (empty when he has none).
        /// </summary>
        public static List<SP_NM_003_employeedependentchild> GetDependentChildren(int emplID, int date, out string title, out string firstName,
            out int familyTypeDate, out SP_NM_003_employeedependentchild employee)
        {
            string year, count;
            FamilyData.Member spouse;
            // familyTypeDate receives the spouse's marriage date from GetFamilyMembers, or -1 when
            // there is no spouse.
            List<FamilyData.Member> members = GetFamilyMembers(emplID, date, out year, out count, out familyTypeDate, out spouse);
            employee = new SP_NM_003_employeedependentchild { employee_id = emplID, nameOfpartner = spouse == null ? "" : (spouse.FirstName + " " + spouse.LastName).Trim() };
            List<SP_NM_003_employeedependentchild> children = new List<SP_NM_003_employeedependentchild>();
            // Every member becomes an entry, the spouse included. Names are trimmed so that a
            // missing part leaves no stray space, and each entry repeats the partner name.
            foreach (FamilyData.Member m in members)
                children.Add(new SP_NM_003_employeedependentchild { id = m.ID, employee_id = emplID, name = (m.FirstName + " " + m.LastName).Trim(),
                    relationtype = (int)m.RelativeType + 1, birthdate = m.BirthDate, nameOfpartner = employee.nameOfpartner });
            title = "";
            firstName = "";
            // firstName stays empty when the employee query fails or finds no row.
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT name_1 FROM employees WHERE id = " + emplID);
            if (ds.BasePackage.Result == 0 && ds.dataSet.Tables[0].Rows.Count > 0) firstName = ds.dataSet.Tables[0].Rows[0]["name_1"].ToString();
            return children;
        }
    }
}

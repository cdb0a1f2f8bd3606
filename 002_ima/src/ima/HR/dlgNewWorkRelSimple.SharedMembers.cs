using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima.HR
{
    /// <summary>
    /// The members of the work relation dialog that its other pieces use and none holds: its state
    /// flags, the checks and loaders its handlers call, and the names (tables, columns, queries,
    /// texts) its SQL and messages read.
    /// </summary>
    public partial class dlgNewWorkRelSimple
    {
        /// <summary>Set while a combo is refilled, so that the change handlers it raises return at once.</summary>
        private bool frmInActive = false;

        /// <summary>The start date the benefit list was last built for, as text.</summary>
        private string selDate = "";

        /// <summary>The Tag that keeps a spin box disabled whatever its radio button says.</summary>
        private const string dontEnableNud = "dontEnableNud";

        /// <summary>Set by the handler that AttachChangedHandler hangs on every input control.</summary>
        private bool ControlsChanged = false;

        private static Predicate<FamilyData.Member> isEligibleDependentPredicate;

        /// <summary>A family member counts as a dependent when he is not the spouse and is marked dependent.</summary>
        private static bool IsEligibleDependent(FamilyData.Member member)
        {
            return member.RelativeType != SysEnums.seEmplRelativeType.ert_Spouse && member.Dependent;
        }

        /// <summary>
        /// Shows the work relation recID: its sequence and start date, then its day-off entries
        /// (UpdateControls), locating locateID; -1 locates none.
        /// </summary>
        private void LoadData(int locateID)
        {
            TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM empl_workrelation WHERE ID = " + recID);
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgNewWorkRelSimple.LoadData: " + ds.BasePackage.LogMessage);
                return;
            }
            if (ds.dataSet.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.dataSet.Tables[0].Rows[0];
                tbSequence.Text = row["Sequence"].ToString();
                int start = FinFunc.GetObjValInt(row["DateStart"], -1);
                if (start > 0)
                    dtpStart.Value = start;
            }
            UpdateControls(locateID);
        }

        /// <summary>The garnishment type of the ban title chosen in cbxPayrollBan (0, pbtt_amount, when none).</summary>
        private SysEnums.sePayrollBanType GetPayrollBanType()
        {
            return (SysEnums.sePayrollBanType)FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cbxPayrollBan, PayrillTitlesBaseModel.cid, "PayrollTitles"), 0);
        }

        /// <summary>
        /// The cash tax options are open once a payroll value is being added (pbAddPayrollValue is
        /// then disabled).
        /// </summary>
        private void enabCashless()
        {
            bool enabled = !pbAddPayrollValue.Enabled;
            rbEmplCashTaxMINPRIV.Enabled = enabled;
            rbEmplCash_privActivityIn1_2_3.Enabled = enabled;
            cmbKindSel.Enabled = enabled;
        }

        /// <summary>A longer work relation changes the year's leave: the day-off entries are read again.</summary>
        private void chbWorkLong_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls(DayoffID);
        }

        /// <summary>The pensioner degree changes the year's leave: the day-off entries are read again, locating locateID.</summary>
        private void empl_pensioner_degree_chbox_CheckedChanged(int locateID)
        {
            UpdateControls(locateID);
        }

        /// <summary>
        /// With the percent computed from the amount the percent field is open; otherwise it
        /// follows the loan type, as cmbLoanStatus_SelectedIndexChanged sets it.
        /// </summary>
        private void chbLoanCalcPercent_CheckedChanged(object sender, EventArgs e)
        {
            edLoanPercent.Enabled = chbLoanCalcPercent.Checked || GetPayrollLoanType() != SysEnums.sePayrollBanType.pbtt_amount;
        }

        #region names the dialog reads
        /// <summary>The master data type of the "belongs to" combo.</summary>
        private static class T
        {
            public const string TABLE_EMPL_WORK_RELATION = "EMPL_WORK_RELATION";
        }

        /// <summary>The page code of the work relations' rights.</summary>
        private static class RightsCategory
        {
            public const string KeyCodeWorkRelations = "WorkRelations";
        }

        /// <summary>The tables the dialog's combos are filled from, with their columns.</summary>
        private static class TablesLogic
        {
            public static class tEmpl_JobDepartment { public static class Columns { public const string ID = "ID", Name = "Name"; } }
            public static class tEmpl_WorkRelation_CreditPoints { public static class Columns { public const string PointCodeID = "PointCodeID"; } }
            public static class tCfm_PointCode { public static class Columns { public const string Name = "Name"; } }
        }

        /// <summary>The payroll titles' queries: {0} the title type, {1} and {2} further conditions.</summary>
        private static class Query
        {
            public const string PayrollTitles = "SELECT ID AS PayrollTitles, Name AS name, TableName, BanType, BenefitTaxType FROM payroll_titles WHERE TitleType = {0}";
            public const string BenefitTaxLevelType = " AND {1} AND {2}";
            public const string PayrollTableType = " AND {1}";
            public const string BenefitTaxTypeFilter = "BenefitTaxType = ";
        }

        /// <summary>The column of a payroll title that holds its garnishment type.</summary>
        private static class PayrillTitlesBaseModel
        {
            public const string cid = "BanType";
        }

        /// <summary>The table of the non-monetary benefits, which alone have a tax type to choose.</summary>
        private static class PayrollTaxTypesEnum
        {
            public static class NonMonetary_Benefits_Table { public const string Name = "NonMonetaryBenefits"; }
        }

        /// <summary>The family tax relief statement a simple work relation gets, and its key column.</summary>
        private static class SRpFamilyDiscountStatement
        {
            public static readonly string cFamily_Disc_WT_and_TaxRelief_WTM = ((int)SysEnums.seFamilyDiscountStatement.fdatsWithoutSplit).ToString();
            public const string cid = "ID";
        }

        private static class CommonMsg
        {
            public const string msgCantFindWortRelDate = "Das Anfangsdatum des Arbeitsverhältnisses fehlt.";
            public const string msgErrorLoadForm = "Das Fenster kann nicht geöffnet werden.";
            public const string msgLeaveWithotSave = "Die Änderungen sind nicht gespeichert. Trotzdem schließen?";
        }

        /// <summary>The work relation code book type chosen in cmbWorkRelCodeBookType.</summary>
        private static class CodeBookTypes
        {
            public class WorkRelCodeBook
            {
                public int ID;
                public WorkRelCodeBook(int id) { ID = id; }
            }
        }

        /// <summary>The venture (joint enterprise) figures and the year filter of the dialog's lists.</summary>
        private static class f
        {
            public static class VentureFinancialTableBase
            {
                /// <summary>The minimum wage the training tax text names (cfm_minwage's latest row).</summary>
                public static decimal CFM_MIN_WAGE
                {
                    get
                    {
                        TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT MinWage FROM cfm_minwage ORDER BY ValidFromYear DESC, ID DESC LIMIT 1");
                        if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                            return 0;
                        return FinFunc.GetObjValDecimal(ds.dataSet.Tables[0].Rows[0]["MinWage"], 0, false);
                    }
                }

                /// <summary>The number of days of the month the venture table is figured for.</summary>
                public static int Days;

                public static void CalcVentureFinancialTableDays(int year, int month)
                {
                    Days = DateTime.DaysInMonth(year, month);
                }
            }

            public static string GetValidYearFilter(int year, int month, string prefix)
            {
                return FormUtils.GetAvailableYearCondition(year, month, prefix);
            }
        }

        /// <summary>The helpers the dialog's handlers share.</summary>
        private static class FormUtils
        {
            public const string employee_work_relation_combo_recid_index = "EmployeeStatus";
            public const string employee_work_relation_combo_employeeStatus_index = "ID";
            public const string payroll_benefit_combo_field_tname = "TableName";

            /// <summary>The active company as the dialog reads it.</summary>
            public static class currActiveComp
            {
                public static class TaxData
                {
                    public static SysEnums.seCompanyTaxType FirmTexTypeEnum { get { return GV.gv.Company.TaxType; } }
                }
                /// <summary>The share of the family tax discount the company applies (no file of this part sets it).</summary>
                public static decimal FamilliTaxDiscountPercent = 0;
            }

            /// <summary>
            /// The condition of the rows valid in year ({2}.ValidFromYear/ValidToYear, empty for
            /// open); a year of -1 takes every row. The month is not used.
            /// </summary>
            public static string GetAvailableYearCondition(int year, int month, string prefix)
            {
                if (year == -1)
                    return "1 = 1";
                string p = string.IsNullOrEmpty(prefix) ? "" : prefix + ".";
                return string.Format("(IFNULL({0}ValidFromYear, 0) <= {1} AND IFNULL({0}ValidToYear, 9999) >= {1})", p, year);
            }

            /// <summary>Fills the code book type combo with the types valid in the year, keeping its choice.</summary>
            public static void InitBenefitLimitDate(pComponents.pComboBox cbx, int year, int dateFrom, int dateTo)
            {
                int selected = Functions.ComboSelValue(cbx);
                Functions.FillCombo(cbx, "ID", "Name", "SELECT ID, Name FROM empl_workrel_codebook WHERE " + GetAvailableYearCondition(year, -1, "") + " ORDER BY Name", false, true);
                if (selected > 0)
                    Functions.SetComboValue(cbx, selected);
            }

            /// <summary>Hangs handler on the change event of every input control under parent.</summary>
            public static void AttachChangedHandler(Control parent, EventHandler handler)
            {
                foreach (Control c in parent.Controls)
                {
                    if (c is CheckBox)
                        (c as CheckBox).CheckedChanged += handler;
                    else if (c is RadioButton)
                        (c as RadioButton).CheckedChanged += handler;
                    else if (c is ComboBox)
                        (c as ComboBox).SelectedIndexChanged += handler;
                    else if (c is NumericUpDown)
                        (c as NumericUpDown).ValueChanged += handler;
                    else if (c is TextBoxBase)
                        c.TextChanged += handler;
                    if (c.HasChildren && !(c is ComboBox) && !(c is UserControl))
                        AttachChangedHandler(c, handler);
                }
            }

            public static EmplWorkRel GetEmplWorkRel(CodeBookTypes.WorkRelCodeBook codeBook, int emplID, int dateStart, int workRelID, int changeDate, int birthDate)
            {
                return new EmplWorkRel { CodeBook = codeBook, EmplID = emplID, DateStart = dateStart, WorkRelID = workRelID, ChangeDate = changeDate, BirthDate = birthDate };
            }
        }

        /// <summary>One work relation's data as the start date field leaves it.</summary>
        private class EmplWorkRel
        {
            public CodeBookTypes.WorkRelCodeBook CodeBook;
            public int EmplID, DateStart, WorkRelID, ChangeDate, BirthDate;

            /// <summary>Writes the relation's start date and code book type; true when it was written.</summary>
            public bool All_GridData_Saving()
            {
                try
                {
                    var cmd = DatabaseUtils.DBUtils.CommandUpdate();
                    cmd.CommandText = "UPDATE empl_workrelation SET DateStart = @DateStart, CodeBookTypeID = @CodeBookTypeID WHERE ID = @ID";
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@DateStart", DateStart));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@CodeBookTypeID", CodeBook.ID));
                    cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@ID", WorkRelID));
                    cmd.ExecuteNonQuery();
                    return true;
                }
                catch (Exception exc)
                {
                    FileUtils.WriteInLogIMA("dlgNewWorkRelSimple.All_GridData_Saving: " + exc.Message);
                    return false;
                }
            }
        }
        #endregion names the dialog reads
    }
}

namespace ima
{
    public static partial class CommonSettings
    {
        /// <summary>
        /// The names the work relation dialog's day-off list (ima.HR.dlgNewWorkRelSimple, .EmployeeStatusAndDayOffs) reads
        /// by key: its table (WorkRel2Dayoffs, dlgWorkRelDayoff's), key and deleted-flag columns,
        /// query ({0}: the work relation) and messages.
        /// </summary>
        public static class DCGeneralPage
        {
            private static readonly System.Collections.Generic.Dictionary<string, string> props = new System.Collections.Generic.Dictionary<string, string>
            {
                { "LocalDatabaseTableOnlineTable", "WorkRel2Dayoffs" },
                { "DayoffID", "WRDID" },
                { "DeleteMessage", "DELETED" },
                { "Sql_Str1", "SELECT * FROM WorkRel2Dayoffs WHERE WR_ID = {0} AND IFNULL(DELETED, 0) = 0 ORDER BY WRD_Year" },
                { "MsgError", "Der Urlaubsanspruch kann nicht geöffnet werden." },
                { "Exception", "dlgNewWorkRelSimple.LoadEntry: " },
                { "UpdateControlsErrorMessage", "dlgNewWorkRelSimple.UpdateControls: " },
            };

            /// <summary>The value under key; an unknown key gives "".</summary>
            public static string GetPropAsString(string key)
            {
                string value;
                return props.TryGetValue(key, out value) ? value : "";
            }
        }
    }
}

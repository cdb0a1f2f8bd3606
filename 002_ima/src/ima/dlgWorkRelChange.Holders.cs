using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    // The holders that only the work relation change dialog (dlgWorkRelChange) reads: its texts, the
    // column names its save writes (table workrelchangesinaccountingper), the year filters of its
    // lists and the working company's data.

    /// <summary>The texts and names the work relation change's save and checks use.</summary>
    public static class StrT
    {
        public static class ACCBaseObj_TranslatedResources
        {
            public const string GMSG_Q_Delete = "Do you really want to delete the record?";
        }

        public static class BeingUsed
        {
            // {0}: period start, {1}: period end (99999999 when open), {2}: the discount's name,
            // {3}: the main database, {4}: the change being edited (left out of the check).
            public const string Workrel_DiscoountInBB =
                "SELECT w.id FROM {3}.workrelchangesinaccountingper w LEFT JOIN {3}.discounttypes d ON d.id = w.discounttype_id " +
                "WHERE d.dt_name = '{2}' AND w.id <> {4} AND w.validFrom <= {1} AND (w.validTo >= {0} OR w.validTo = -1 OR w.validTo IS NULL)";
            public const string Workrel_DiscountMSG = "This discount is already used in an overlapping period!";
        }

        /// <summary>The parameter and column names of the change table workrelchangesinaccountingper.</summary>
        public static class DBNames_v10
        {
            public const string DefIDName = "id", id = "id", descr = "descr", dt_name = "dt_name",
                employeeid = "employeeid", userid = "userid", validFrom = "validFrom", validTo = "validTo",
                absence_id = "absence_id", assoc_emp_stat = "assoc_emp_stat", ballAc = "ballAc", baln_ac = "balnAc",
                banamo = "banamo", banpercent = "banpercent", bantype = "bantype", baseSalareAmo = "is_base_salare_amo",
                benamo = "benamo", benefit_id = "benefit_id", cbBanFromValueOverIs = "isOverbalance", currency_id = "currency_id",
                discounttype_id = "discounttype_id", emp_on_fam = "emp_on_fam", feor_id = "feor_id", hour_base_sal = "hour_base_sal",
                hourlyrate = "hourlyrate", incomesource_id = "incomesource_id", isBonus = "isBonus",
                isDeductionInsteadOfBon = "isDeductionInsteadOfBon", job_id = "job_id", maximumIncChild = "maximumIncChild",
                orgbondinstallmentno = "orgbondinstallmentno", percent = "percent", position = "position", post_id = "post_id",
                sourceAccount = "sourceAccount";
        }

        public static class FileUtils_Transl
        {
            public const string LogC_CannotSave = "Cannot save the record: ";
            /// <summary>The table whose new key the save reads back.</summary>
            public const string LogC_InsertingSubj = "workrelchangesinaccountingper";
        }

        public static class dlgAssRequ
        {
            public const string TerminationWarning = "No associated employee status is chosen for the termination. Do you want to continue?";
        }

        public static class dlgWorkRelChg
        {
            public const string SpecBothSal = "Please specify the base salary!";
            public const string SpecCurrencyUsed = "Please specify the currency used!";
            public const string MSG_SpecType = "Please specify the type!";
            public const string MSG_SpecValPos = "Please specify a positive amount!";
            public const string MSG_SpecValBan = "Please specify the percent of the deduction!";
            public const string MSG_SpecBtwVal = "Please specify either the amount or the percent!";
            public const string MSG_SpecBaseSal = "Please specify the income source!";
            public const string MSG_SpecHour = "Please specify the hourly rate!";
            public const string MSG_SpecBenType = "Please specify the benefit type!";
            public const string MSG_SpecAmoBen = "Please specify the amount of the benefit!";
            public const string MSG_SpecVal = "Please specify the value!";
        }
    }

    /// <summary>
    /// The year and month that the earnings and duties of a work relation change are valid for, the
    /// validity condition of their code lists (columns ValidFrom, ValidTo: yyyymmdd, 0 when open) and the
    /// discount list.
    /// </summary>
    public class EarningsDutyHelper
    {
        public static readonly EarningsDutyHelper Current = new EarningsDutyHelper();

        public int Year = -1;
        public int Month = -1;

        public void SetYearMonth(int year, int month)
        {
            Year = year;
            Month = month;
        }

        /// <summary>
        /// The condition for rows valid in the year (and month, when not -1); a year of -1 takes the
        /// helper's current year, and with none set every row passes. aPrefix goes before the column names.
        /// </summary>
        public static string ValidityCondition(int year, int month, string aPrefix)
        {
            if (year == -1) { year = Current.Year; month = Current.Month; }
            if (year == -1) return "1=1";
            int from = month == -1 ? year * 10000 + 101 : year * 10000 + month * 100 + 1;
            int to = month == -1 ? year * 10000 + 1231 : year * 10000 + month * 100 + 31;
            return string.Format("(({0}ValidFrom <= {2} OR {0}ValidFrom = 0) AND ({0}ValidTo >= {1} OR {0}ValidTo = 0))", aPrefix, from, to);
        }

        /// <summary>
        /// Fills the discount list with the discounts valid in the year that the work relation (started
        /// on aWRStart) may take on the change's date.
        /// </summary>
        public static void FillDiscountCombo(pComponents.pComboBox cbx, int year, int changeDate, int aWRStart)
        {
            Functions.FillCombo(cbx, "id", "dt_name", string.Format(
                "SELECT id, dt_name FROM discounttypes WHERE {0} AND ({1} >= {2} OR {2} <= 0) ORDER BY dt_name",
                ValidityCondition(year, -1, ""), changeDate, aWRStart), false, true);
        }
    }

    /// <summary>The discount list and its year filter, as the saved change's form calls them.</summary>
    public static class pCmbDiscountType
    {
        public static void fillDiscountSCombo(pComponents.pComboBox cbx, int year, int changeDate, int aWorkRelation)
        {
            EarningsDutyHelper.FillDiscountCombo(cbx, year, changeDate, -1);
        }

        /// <summary>The year's validity condition to append to a WHERE clause (empty for year -1).</summary>
        public static string GetYearRangeDateFilter(int year, int month, string aPrefix)
        {
            return year == -1 ? "" : " AND " + EarningsDutyHelper.ValidityCondition(year, month, aPrefix);
        }
    }

    /// <summary>The working company and the payroll lists of the benefit and discount pages.</summary>
    public static class MyApp
    {
        public class TTaxType
        {
            public SysEnums.seCompanyTaxType TypeValue { get { return GV.gv.Company.TaxType; } }
        }

        public class TWorkingCompany
        {
            public TTaxType TaxType = new TTaxType();
            /// <summary>The closure amount of the company's payroll; no setting of this part holds it.</summary>
            public decimal PayrollClosureAll = 0;
        }

        public static readonly TWorkingCompany WorkingCompany = new TWorkingCompany();

        public static void FillGroup_pr_benefit_values(pComponents.pComboBox cbx, int prVersion, int changeDate, int aWRStart)
        {
            EarningsDutyHelper.FillDiscountCombo(cbx, prVersion, changeDate, aWRStart);
        }

        public static string GetFaliPRVersionString(int year, int month, string aPrefix)
        {
            return EarningsDutyHelper.ValidityCondition(year, month, aPrefix);
        }
    }

    /// <summary>The layout steps around a resize of a dialog.</summary>
    public static class HandleForm
    {
        public static void GetSubForm(Form aForm)
        {
            aForm.SuspendLayout();
        }

        /// <summary>Lays the dialog out again and keeps it on the screen it stands on.</summary>
        public static void ArrangeForm(Form aForm)
        {
            aForm.ResumeLayout(true);
            System.Drawing.Rectangle area = Screen.FromControl(aForm).WorkingArea;
            if (aForm.Bottom > area.Bottom) aForm.Top = Math.Max(area.Top, area.Bottom - aForm.Height);
        }
    }

    /// <summary>Shows a validation message at a control.</summary>
    public static class Validation
    {
        public static void ShowToolTipForControl_InList(Control aControl, string aMessage, bool aFocus)
        {
            ToolTip tip = new ToolTip();
            tip.IsBalloon = true;
            tip.Show(aMessage, aControl, 0, aControl.Height, 3000);
            if (aFocus) aControl.Focus();
        }
    }

    /// <summary>The personnel reference that the work relation check takes.</summary>
    public static class HRTypes
    {
        public class TPersonnelRef
        {
            public int RecID;
            public TPersonnelRef(int aRecID) { RecID = aRecID; }
        }
    }

    /// <summary>The payroll checks of a work relation change.</summary>
    public static class HRFinFunc
    {
        public class TCheckWorkRelationChange_Param
        {
            /// <summary>The latest date (yyyymmdd) a change may have, -1 when none limits it.</summary>
            public int LastHighHoursPercentRecID = -1;
            public bool DataError;
            public bool isDataError() { return DataError; }
        }

        public class TCommonData
        {
            public SysEnums.seCompanyTaxType TaxType { get { return GV.gv.Company.TaxType; } }
        }

        public class TCompRecData
        {
            public TCommonData g_CommonData = new TCommonData();
        }

        public static readonly TCompRecData currCompRecData = new TCompRecData();

        /// <summary>
        /// Checks the data of a change: an employee and a work relation must be given, and the date must
        /// fall in the work relation (work_relations: from_date, to_date yyyymmdd, 0 when open); the end
        /// of the work relation limits the date.
        /// </summary>
        public static TCheckWorkRelationChange_Param GetCheckWorkRelationChange_Param(HRTypes.TPersonnelRef aPersonnel, int aEmployeeID,
            int aCompanyID, int aWorkRelID, int aDate, int aRecID)
        {
            TCheckWorkRelationChange_Param p = new TCheckWorkRelationChange_Param();
            if (aEmployeeID < 1 || aWorkRelID < 1) { p.DataError = true; return p; }
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT from_date, to_date FROM work_relations WHERE id = " + aWorkRelID);
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0) { p.DataError = true; return p; }
            int from = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["from_date"], 0);
            int to = FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0]["to_date"], 0);
            if (to > 0) p.LastHighHoursPercentRecID = to;
            if (aDate != -1 && (aDate < from || (to > 0 && aDate > to))) p.DataError = true;
            return p;
        }

        /// <summary>
        /// The time sheet rows (PersTimeSheet) of the employee from the date on; true when there are any.
        /// </summary>
        public static bool GetCheckWorkRelationTimeSheetManips(int aDate, int aEmployeeID, out DataTable dt)
        {
            dt = null;
            TDataSetStruct ds = DBUtils.GetDataSet(string.Format("SELECT RecID, FromDate, ToDate, SalaryYear, SalaryMonth FROM PersTimeSheet " +
                "WHERE Employee = {0} AND deleted = 0 AND FromDate >= {1} ORDER BY FromDate", aEmployeeID, aDate));
            if (ds.BasePackage.Result != 0) return false;
            dt = ds.dataSet.Tables[0];
            return dt.Rows.Count > 0;
        }

        /// <summary>The payroll titles valid in the year, to append to a WHERE clause (empty for year -1).</summary>
        public static string GetPayrollTitleYearFilter(int year, int month, string aPrefix)
        {
            return pCmbDiscountType.GetYearRangeDateFilter(year, month, aPrefix);
        }
    }

    /// <summary>A dependent child (or other relative) of an employee, as the family discount check reads it.</summary>
    public class SP_NM_003_employeedependentchild
    {
        public int id;
        public int employee_id;
        public string name;
        public int relationtype;
        public int birthdate;
        public string nameOfpartner;
    }
}

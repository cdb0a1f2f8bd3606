using System.Collections.Generic;
using System.Data;

namespace A
{
    /// <summary>
    /// The fields of the payroll's tax and calendar state that its other pieces read and set
    /// (SeekStaffTaxParams, SeekProductionCalendarRow, GetMonthPortion, IsBenefitLimitExceeded) and
    /// the types of its parts.
    /// </summary>
    internal partial class ca3ff1b488695a5876a578248e78e635a
    {
        /// <summary>The payroll's year and month (SeekStaffTaxParams).</summary>
        internal int payrollYear;
        internal int payrollMonth;
        /// <summary>The employee id of the work relation being figured (its presence and birth date are read by it).</summary>
        internal int c7a267730f08d29d9e3cdfd5d7ed133a8;
        /// <summary>The production calendar's months (SeekProductionCalendarRow).</summary>
        internal DataTable productionCalendar;
        /// <summary>The period's own start and end (yyyymmdd); -1: the month's first and last day.</summary>
        internal int ownPeriodStart = -1;
        internal int ownPeriodEnd = -1;
        /// <summary>The work relation's start and end (yyyymmdd) in the period; -1: open.</summary>
        internal int workRelationStart = -1;
        internal int c68f21148121d75cda59b1bd87518654d = -1;
        /// <summary>The payroll being figured.</summary>
        internal cff7af65161c18f0e7fee012349f5fb86 currentPayroll = new cff7af65161c18f0e7fee012349f5fb86();
        /// <summary>staff_tax_params.tax_year of the loaded year.</summary>
        internal decimal TaxYear = -1;
        /// <summary>staff_tax_params.tax_base_val_max_3kv of the loaded year.</summary>
        internal decimal taxBaseValMax3kv;
        /// <summary>staff_tax_params.min_income_1kv of the loaded year.</summary>
        internal decimal minIncome1kv;
        /// <summary>staff_tax_params.min_income_2kv of the loaded year.</summary>
        internal decimal minIncome2kv;
        /// <summary>staff_tax_params.min_income_3kv of the loaded year.</summary>
        internal decimal minIncome3kv;
        /// <summary>staff_tax_params.neund1 of the loaded year.</summary>
        internal decimal neund1;
        /// <summary>staff_tax_params.neund1_min_max_pg_proc_2015 of the loaded year.</summary>
        internal decimal neund1MinMaxPgProc2015;
        /// <summary>staff_tax_params.neund2_min_max_pg_proc_2015 of the loaded year.</summary>
        internal decimal neund2MinMaxPgProc2015;
        /// <summary>staff_tax_params.neund3_min_max_pg_proc_2015 of the loaded year.</summary>
        internal decimal neund3MinMaxPgProc2015;
        /// <summary>staff_tax_params.neund2 of the loaded year.</summary>
        internal decimal neund2;
        /// <summary>staff_tax_params.neund1_for_include_min_summa_2016 of the loaded year.</summary>
        internal decimal neund1ForIncludeMinSumma2016;
        /// <summary>staff_tax_params.neund2_for_include_min_summa_2016 of the loaded year.</summary>
        internal decimal neund2ForIncludeMinSumma2016;
        /// <summary>staff_tax_params.neund3_for_include_min_summa_2016 of the loaded year.</summary>
        internal decimal neund3ForIncludeMinSumma2016;
        /// <summary>staff_tax_params.neund3 of the loaded year.</summary>
        internal decimal neund3;
        /// <summary>staff_tax_params.tax_base_val_max of the loaded year.</summary>
        internal decimal taxBaseValMax;
        /// <summary>staff_tax_params.neund1_min_max_pg_proc of the loaded year.</summary>
        internal decimal neund1MinMaxPgProc;
        /// <summary>staff_tax_params.neund2_min_max_pg_proc of the loaded year.</summary>
        internal decimal neund2MinMaxPgProc;
        /// <summary>staff_tax_params.neund3_min_max_pg_proc of the loaded year.</summary>
        internal decimal neund3MinMaxPgProc;
        /// <summary>staff_tax_params.neund4_min_max_pg_proc of the loaded year.</summary>
        internal decimal neund4MinMaxPgProc;
        /// <summary>staff_tax_params.neund5_min_max_pg_proc of the loaded year.</summary>
        internal decimal neund5MinMaxPgProc;
        /// <summary>staff_tax_params.neund6_min_max_pg_proc of the loaded year.</summary>
        internal decimal neund6MinMaxPgProc;
        /// <summary>staff_tax_params.neund00_min_max_pg_proc_2014 of the loaded year.</summary>
        internal decimal c5f37bc7c6bd7a0425a37dcc086b9aa68;
        /// <summary>staff_tax_params.neund4_min_max_pg_proc_2015 of the loaded year.</summary>
        internal decimal neund4MinMaxPgProc2015;
        /// <summary>staff_tax_params.neund5_min_max_pg_proc_2015 of the loaded year.</summary>
        internal decimal c6ddc688509b7b02c2a06fde0bdf2a0dd;
        /// <summary>staff_tax_params.alimony_min of the loaded year.</summary>
        internal decimal AlimonyMin;
        /// <summary>staff_tax_params.paichild_max of the loaded year.</summary>
        internal decimal c644720f12de237318e71a206f4e350ad;
        /// <summary>staff_tax_params.paichild_srok of the loaded year.</summary>
        internal int paichildSrok;
        /// <summary>staff_tax_params.alimony_max of the loaded year.</summary>
        internal decimal alimonyMax;
        /// <summary>staff_tax_params.nd_neoblag_1ch of the loaded year.</summary>
        internal int ndNeoblag1ch;
        /// <summary>staff_tax_params.nd_neoblag_2ch of the loaded year.</summary>
        internal int ndNeoblag2ch;
        /// <summary>staff_tax_params.alimony_proc of the loaded year.</summary>
        internal int AlimonyPercent;
        /// <summary>staff_tax_params.alimony_proc_1kv of the loaded year.</summary>
        internal decimal alimonyProc1kv;
        /// <summary>staff_tax_params.education_max of the loaded year.</summary>
        internal decimal educationMax;
        /// <summary>staff_tax_params.education_max_triad of the loaded year.</summary>
        internal decimal educationMaxTriad;
        /// <summary>staff_tax_params.jili_general of the loaded year.</summary>
        internal decimal jiliGeneral;
        /// <summary>staff_tax_params.jili_general_aed of the loaded year.</summary>
        internal decimal jiliGeneralAed;
        /// <summary>staff_tax_params.medic_max of the loaded year.</summary>
        internal decimal medicMax;
        /// <summary>staff_tax_params.pensiy_max_individ of the loaded year.</summary>
        internal decimal pensiyMaxIndivid;
        /// <summary>staff_tax_params.pensiy_max_obligator of the loaded year.</summary>
        internal decimal pensiyMaxObligator;
        /// <summary>staff_tax_params.pensiy_proc_gpd of the loaded year.</summary>
        internal decimal pensiyProcGpd;
        /// <summary>staff_tax_params.med_from_taxbase_max of the loaded year.</summary>
        internal decimal medFromTaxbaseMax;
        /// <summary>staff_tax_params.med_family_taxbase_max of the loaded year.</summary>
        internal decimal medFamilyTaxbaseMax;

        /// <summary>One payroll's figures.</summary>
        internal class cff7af65161c18f0e7fee012349f5fb86
        {
            /// <summary>The company's tax form in the payroll's month (SeekStaffTaxParams).</summary>
            internal ima.SysEnums.seCompanyTaxType TaxType;
            /// <summary>The period's base figures.</summary>
            internal PeriodFigures c2faf9019ec66bbc1598965c83c367a54 = new PeriodFigures();
        }

        /// <summary>A payroll's base figures of the period.</summary>
        internal class PeriodFigures
        {
            /// <summary>A count from the family-discount change row; a benefit's limit is it times the benefit's factor.</summary>
            internal decimal c70f1b55714ca0cd85405f3f7263278f4;
        }

        /// <summary>One benefit of a payroll, as IsBenefitLimitExceeded checks it against its limit.</summary>
        internal class PayrollBenefit
        {
            /// <summary>The benefit's name, shown in the warning.</summary>
            internal string Name;
            /// <summary>The benefit's code.</summary>
            internal string c41802fca6c7ca06e9e053d04f0cfdb94;
            /// <summary>The benefit's payroll title.</summary>
            internal int PayrollTitle;
            internal ima.SysEnums.sePayrollBenefitTaxType TaxType;
            /// <summary>The limit (or its factor).</summary>
            internal decimal Limit;
            /// <summary>The number of months the limit counts over.</summary>
            internal decimal c34b78f8440fbae812c33c8f531a23e6c;
            /// <summary>This payroll's amount.</summary>
            internal decimal Amount;
        }
    }
}

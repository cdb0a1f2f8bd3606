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
        internal int c19d9e2484497c4a6bab924c57f7f6a4f;
        internal int c27c1405bad025e8eea82fe0e996f92f3;
        /// <summary>The employee id of the work relation being figured (its presence and birth date are read by it).</summary>
        internal int c7a267730f08d29d9e3cdfd5d7ed133a8;
        /// <summary>The production calendar's months (SeekProductionCalendarRow).</summary>
        internal DataTable c3664d983608e3d6c01533e60f853a931;
        /// <summary>The period's own start and end (yyyymmdd); -1: the month's first and last day.</summary>
        internal int cce9d7a744aee0e2f170b8b1803c69799 = -1;
        internal int c1f4c67e0f71dd0a21778f70b1bb15be4 = -1;
        /// <summary>The work relation's start and end (yyyymmdd) in the period; -1: open.</summary>
        internal int c2f2f58a99ef3d3b423c29f07f42db2a9 = -1;
        internal int c68f21148121d75cda59b1bd87518654d = -1;
        /// <summary>The payroll being figured.</summary>
        internal cff7af65161c18f0e7fee012349f5fb86 c26852d17e977ae00e80b2ec30fded98c = new cff7af65161c18f0e7fee012349f5fb86();
        /// <summary>staff_tax_params.tax_year of the loaded year.</summary>
        internal decimal c9dba19c4293553ab99d1792c3924fd2b = -1;
        /// <summary>staff_tax_params.tax_base_val_max_3kv of the loaded year.</summary>
        internal decimal c38c25c615b8267ff872bf89887e6837c;
        /// <summary>staff_tax_params.min_income_1kv of the loaded year.</summary>
        internal decimal ce275778cafdfee60494cb6fd0597c02c;
        /// <summary>staff_tax_params.min_income_2kv of the loaded year.</summary>
        internal decimal c04207231db3e859281e5580638b11152;
        /// <summary>staff_tax_params.min_income_3kv of the loaded year.</summary>
        internal decimal c996295b69027fcef6e7689c9fc6c8ba7;
        /// <summary>staff_tax_params.neund1 of the loaded year.</summary>
        internal decimal cbd9d064bc0bec263fea047fbad83ee4f;
        /// <summary>staff_tax_params.neund1_min_max_pg_proc_2015 of the loaded year.</summary>
        internal decimal c2ce4b89eda1a7111d343063cc9dcf730;
        /// <summary>staff_tax_params.neund2_min_max_pg_proc_2015 of the loaded year.</summary>
        internal decimal c2183397cc13b3378da4281386a9715dc;
        /// <summary>staff_tax_params.neund3_min_max_pg_proc_2015 of the loaded year.</summary>
        internal decimal c33f0cab5c09808694f95ae086a48d96c;
        /// <summary>staff_tax_params.neund2 of the loaded year.</summary>
        internal decimal cf0e68a111fdcc8ac0e39826adac78afa;
        /// <summary>staff_tax_params.neund1_for_include_min_summa_2016 of the loaded year.</summary>
        internal decimal cc04b33fd164ff10fd9274ebf052eb95a;
        /// <summary>staff_tax_params.neund2_for_include_min_summa_2016 of the loaded year.</summary>
        internal decimal c8abaaf655e14d7c9c826c03393def7bd;
        /// <summary>staff_tax_params.neund3_for_include_min_summa_2016 of the loaded year.</summary>
        internal decimal c042ec0cbebdbc59eaf9e9b2194b145b6;
        /// <summary>staff_tax_params.neund3 of the loaded year.</summary>
        internal decimal cec5f4327b185d62f888217be1eeea27b;
        /// <summary>staff_tax_params.tax_base_val_max of the loaded year.</summary>
        internal decimal cc2fdaa46cbac81ce501e43e4b32f901f;
        /// <summary>staff_tax_params.neund1_min_max_pg_proc of the loaded year.</summary>
        internal decimal c43c559701b49266b6ef29b75b994e18a;
        /// <summary>staff_tax_params.neund2_min_max_pg_proc of the loaded year.</summary>
        internal decimal cd8c03f44ec4c243faec75b903d0c6de6;
        /// <summary>staff_tax_params.neund3_min_max_pg_proc of the loaded year.</summary>
        internal decimal cfd82c9b1a67bbf67d5a25dcacb1273ff;
        /// <summary>staff_tax_params.neund4_min_max_pg_proc of the loaded year.</summary>
        internal decimal cf2be6f12e25c94151c3b33514e7bbc3c;
        /// <summary>staff_tax_params.neund5_min_max_pg_proc of the loaded year.</summary>
        internal decimal c4e63b2847db11207bcd101c9bcb505e5;
        /// <summary>staff_tax_params.neund6_min_max_pg_proc of the loaded year.</summary>
        internal decimal ce7622fef298742aa6e8c3c569c625cf0;
        /// <summary>staff_tax_params.neund00_min_max_pg_proc_2014 of the loaded year.</summary>
        internal decimal c5f37bc7c6bd7a0425a37dcc086b9aa68;
        /// <summary>staff_tax_params.neund4_min_max_pg_proc_2015 of the loaded year.</summary>
        internal decimal c47f1511a1b24cc631269f7cbb68f31e6;
        /// <summary>staff_tax_params.neund5_min_max_pg_proc_2015 of the loaded year.</summary>
        internal decimal c6ddc688509b7b02c2a06fde0bdf2a0dd;
        /// <summary>staff_tax_params.alimony_min of the loaded year.</summary>
        internal decimal c8024fcc1e9afbb5312f05cbd367e4a8c;
        /// <summary>staff_tax_params.paichild_max of the loaded year.</summary>
        internal decimal c644720f12de237318e71a206f4e350ad;
        /// <summary>staff_tax_params.paichild_srok of the loaded year.</summary>
        internal int c0edb1e1b18bef6ca0ef2a89d5a514244;
        /// <summary>staff_tax_params.alimony_max of the loaded year.</summary>
        internal decimal c000e2dda7abdc7892125542bf108fc88;
        /// <summary>staff_tax_params.nd_neoblag_1ch of the loaded year.</summary>
        internal int c305944d0297062abbbfffcae0b204ab4;
        /// <summary>staff_tax_params.nd_neoblag_2ch of the loaded year.</summary>
        internal int c182bb19b114f19b49a0c6a720f395ba7;
        /// <summary>staff_tax_params.alimony_proc of the loaded year.</summary>
        internal int c9f96dfbfd4070fccf0daeea910023a4f;
        /// <summary>staff_tax_params.alimony_proc_1kv of the loaded year.</summary>
        internal decimal cd36621818bd33c5a7d353ec6f6bedf89;
        /// <summary>staff_tax_params.education_max of the loaded year.</summary>
        internal decimal c3aa4e1216b755d6ad84b173af8d19a12;
        /// <summary>staff_tax_params.education_max_triad of the loaded year.</summary>
        internal decimal c405d3ee641a5b33f607ae270cae6c404;
        /// <summary>staff_tax_params.jili_general of the loaded year.</summary>
        internal decimal c9eae6568c6e5591b26b50106d845d55c;
        /// <summary>staff_tax_params.jili_general_aed of the loaded year.</summary>
        internal decimal cf24f3248b4e85e151e06dec07712e8cf;
        /// <summary>staff_tax_params.medic_max of the loaded year.</summary>
        internal decimal c4874c3627687929f220d1455823ab256;
        /// <summary>staff_tax_params.pensiy_max_individ of the loaded year.</summary>
        internal decimal c15ae694bc6fe9485b4f94a4ea830d4f5;
        /// <summary>staff_tax_params.pensiy_max_obligator of the loaded year.</summary>
        internal decimal c14a6a23b66a3b549b059a90ef664f116;
        /// <summary>staff_tax_params.pensiy_proc_gpd of the loaded year.</summary>
        internal decimal c8abb3805784661a73287db120ecb89ed;
        /// <summary>staff_tax_params.med_from_taxbase_max of the loaded year.</summary>
        internal decimal c28c4a136a219cd118db3a56e38a6e6c7;
        /// <summary>staff_tax_params.med_family_taxbase_max of the loaded year.</summary>
        internal decimal c24c406dbd170cc9cc81464b86c4b0cca;

        /// <summary>One payroll's figures.</summary>
        internal class cff7af65161c18f0e7fee012349f5fb86
        {
            /// <summary>The company's tax form in the payroll's month (SeekStaffTaxParams).</summary>
            internal ima.SysEnums.seCompanyTaxType c8702c8b8c522fe2805e2daccf9f6fa08;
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
        internal class cf28ce6b7e8adf122965e01c6a7855f7c
        {
            /// <summary>The benefit's name, shown in the warning.</summary>
            internal string c7f874d6dadafe084e2952ca449ce54a8;
            /// <summary>The benefit's code.</summary>
            internal string c41802fca6c7ca06e9e053d04f0cfdb94;
            /// <summary>The benefit's payroll title.</summary>
            internal int c874fb33a0b5f362c5a39a0a141da00e7;
            internal ima.SysEnums.sePayrollBenefitTaxType c8702c8b8c522fe2805e2daccf9f6fa08;
            /// <summary>The limit (or its factor).</summary>
            internal decimal c8c73cf20b90d3cfbdf59371b3e9db99a;
            /// <summary>The number of months the limit counts over.</summary>
            internal decimal c34b78f8440fbae812c33c8f531a23e6c;
            /// <summary>This payroll's amount.</summary>
            internal decimal cd3e98c5b570b63fec3375f795147c00a;
        }
    }
}

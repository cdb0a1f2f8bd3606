namespace ima.HR
{
    /// <summary>Helpers of the payroll title dialog (dlgPayrollTitles).</summary>
    public static class PayrollHelper
    {
        /// <summary>
        /// The SQL condition (" AND ...") that keeps the rows of payroll year year and the general
        /// ones (payroll_year = generalYear), prefix naming their table; none when year is itself
        /// the general value.
        /// </summary>
        public static string GetYearCondition(int year, int generalYear, string prefix)
        {
            if (year == generalYear) return "";
            return string.Format(" AND ({0}payroll_year = {1} OR {0}payroll_year = {2})", prefix, generalYear, year);
        }

        public static class Language
        {
            public static class Payroll
            {
                /// <summary>The note beside "includes_ppc" (in the calculation of the insurance and contribution).</summary>
                public const string IncludesPpcNote = "pojistné a příspěvek se počítají i z tohoto příjmu";
            }
        }
    }
}

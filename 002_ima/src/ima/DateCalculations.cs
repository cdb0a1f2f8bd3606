using System;
namespace ima
{
    /// <summary>Month and year bounds of a date, for the payroll and presence periods and the report periods.</summary>
    public static class DateCalculations
    {
        public static DateTime GetFirstDayOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        public static DateTime GetLastDayOfMonth(DateTime date)
        {
            return GetFirstDayOfMonth(date).AddMonths(1).AddDays(-1);
        }

        public static DateTime GetFirstDayOfYear(DateTime date)
        {
            return new DateTime(date.Year, 1, 1);
        }

        public static DateTime GetLastDayOfYear(DateTime date)
        {
            return new DateTime(date.Year, 12, 31);
        }
    }
}

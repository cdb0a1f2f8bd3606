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

        /// <summary>
        /// The months that the period touches, as start/end pairs clipped to the period:
        /// [start, end of its month, first of the next month, ..., end].
        /// </summary>
        public static System.Collections.Generic.List<DateTime> GetMonthlyInterval(DateTime begin, DateTime end)
        {
            var dates = new System.Collections.Generic.List<DateTime>();
            for (DateTime d = begin.Date; d <= end.Date; d = GetFirstDayOfMonth(d).AddMonths(1))
            {
                dates.Add(d);
                dates.Add(GetLastDayOfMonth(d) < end.Date ? GetLastDayOfMonth(d) : end.Date);
            }
            return dates;
        }

        /// <summary>The days of the period as start/end pairs (each day twice).</summary>
        public static System.Collections.Generic.List<DateTime> GetDailyInterval(DateTime begin, DateTime end)
        {
            var dates = new System.Collections.Generic.List<DateTime>();
            for (DateTime d = begin.Date; d <= end.Date; d = d.AddDays(1))
            {
                dates.Add(d);
                dates.Add(d);
            }
            return dates;
        }
    }
}

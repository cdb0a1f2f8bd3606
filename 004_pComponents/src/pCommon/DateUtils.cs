/*
 * Maps a date, or a year-month-day triple, to a weekday number that runs from Monday as 1 to
 * Sunday as 7.
 */
namespace pCommon
{
    using System;

    public static class DateUtils
    {
        public static int MyDayOfWeek(DateTime Value)
        {
            try
            {
                int result = (int)Value.DayOfWeek;
                // DayOfWeek counts Sunday as 0, so Sunday is moved to the end of the week as 7.
                if (result == 0)
                {
                    return 7;
                }
                return result;
            }
            catch
            {
                return -1;
            }
        }

        public static int MyDayOfWeek(int Year, int Month, int Day)
        {
            return MyDayOfWeek(new DateTime(Year, Month, Day));
        }
    }
}

using System;

namespace pCommon
{
    /// <summary>
    /// Display text paired with a numeric value, e.g. one entry of a list control.
    /// </summary>
    public class AddValue
    {
        private string sDisplay = null;
        private long lValue;

        public AddValue(string Display, long Value)
        {
            sDisplay = Display;
            lValue = Value;
        }

        public string Display
        {
            get { return sDisplay; }
            set { sDisplay = value; }
        }
        public long Value
        {
            get { return lValue; }
            set { lValue = value; }
        }
    }
    public static class DateUtils
    {
        /// <summary>
        /// Monday-first weekday number: Monday 1 through Saturday 6, Sunday 7 instead of .NET's 0.
        /// </summary>
        public static int MyDayOfWeek(DateTime Value)
        {
            try
            { 
                int iDayOfWeek = (int)Value.DayOfWeek;
                if (iDayOfWeek == 0)
                {
                    return 7;
                }
                else
                {
                    return iDayOfWeek;
                }

            }
            catch
            {
                // Returns -1 instead of throwing, so callers must treat -1 as no weekday.
                return (-1);
            }
        }
        public static int MyDayOfWeek(int Year, int Month, int Day)
        {
            // An invalid date throws from the DateTime constructor here, outside the try above, so
            // -1 is not returned for it.
            return MyDayOfWeek(new DateTime(Year, Month, Day));
        }
    }
    public static class cv
    {
        public static int DecimalPlaces = 2;
        public static string FontName = "Microsoft Sans Serif";
    }
}

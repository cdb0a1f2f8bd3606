namespace Utils.Definitions
{
    /// <summary>
    /// A time span as gf.TimesDifference and TimesDatesDifference give it: the Nr and Interval
    /// fields in hours, minutes and seconds.
    /// </summary>
    public struct TIntervalData
    {
        public int NrHours;
        public int NrMinutes;
        public int NrSeconds;
        public int Interval_hours;
        public int Interval_minutes;
        public int Interval_seconds;
    }
}

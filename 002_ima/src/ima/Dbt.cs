namespace ima
{
    /// <summary>The columns of the number series (NoSeriesHeader) and of their years (NoSeriesYear).</summary>
    public static class Dbt
    {
        public const string NH_TextSeriesPrefix = "NH_TextSeriesPrefix";
        public const string NH_NSY_NrOfDigits = "NH_NSY_NrOfDigits";
        public const string NH_NSY_ShowYearAsTwoDigits = "NH_NSY_ShowYearAsTwoDigits";
        public const string NH_ManualSerieEditable = "NH_ManualSerieEditable";
        public const string NH_ParameterPrefix = "NH_ParameterPrefix";
        public const string IS_MULTIPLE_SERIES_BY_YEAR = "Is_Multiple_Series_By_Year";
        public const string NSY_NoSeriesYearID = "NSY_NoSeriesYearID";
        public const string NSY_Year = "NSY_Year";
        public const string NSY_LatestNo = "NSY_LatestNo";
        public const string NSY_ShowCaseNo = "NSY_ShowCaseNo";
    }
}

namespace ima.HotelEvents
{
    /// <summary>
    /// The SQL of the event statistics (frmHavsStaistics1): the events (apphavsreqht) of a period,
    /// optionally of one location, with the difference of their gross and net price.
    /// </summary>
    public static class EventDataBaseStr
    {
        /// <summary>[0] the events, {0} the conditions below.</summary>
        public static readonly string[] HavsStatisticsRepString = {
            "SELECT a.Havs_ID, a.Havs_Doc_Number, a.Havs_Short_Description, a.Havs_Conference_Start_Date, a.Havs_Datetime_Event_End, l.Name AS Location, "
            + "a.Havs_PriceNetto, a.Havs_PriceBrutto, CAST(0 AS DECIMAL(18,2)) AS Havs_Difference FROM apphavsreqht a "
            + "LEFT JOIN table_hotellocation l ON l.HotelLocationID = a.Havs_Location_ID WHERE a.Havs_Show_In_DispoTool <> 2 {0} ORDER BY a.Havs_Conference_Start_Date, a.Havs_ID" };

        /// <summary>[1] both dates, [2] the end date only, [3] the begin date only, [4] the location (its id follows).</summary>
        public static readonly string[] HavsStatisticsRepWhereString = {
            "",
            " AND a.Havs_Conference_Start_Date BETWEEN {0} AND {1}",
            " AND a.Havs_Conference_Start_Date <= {0}",
            " AND a.Havs_Conference_Start_Date >= {0}",
            " AND a.Havs_Location_ID = " };

        /// <summary>The group combo: its id field, name field and SQL (the hotel locations).</summary>
        public static readonly string[] HavsStatisticsAdd1 = { "HotelLocationID", "Name", "SELECT HotelLocationID, Name FROM table_hotellocation ORDER BY Name" };

        /// <summary>The difference column and the two amounts it is computed from.</summary>
        public static readonly string[] HavsStatisticsAdd2 = { "Havs_Difference", "Havs_PriceBrutto", "Havs_PriceNetto" };

        /// <summary>The grid's key column.</summary>
        public const string HavsStatisticsAdd3 = "Havs_ID";
    }
}

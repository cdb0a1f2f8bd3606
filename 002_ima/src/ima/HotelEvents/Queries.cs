namespace ima.HotelEvents
{
    /// <summary>The SQL of the hotel statistics forms and reports.</summary>
    public static class Queries
    {
        /// <summary>The item statistics of a period: the query of dlgRepItemStatistics_2.</summary>
        public static string GetItemStatistics_2(int dateBegin, int dateEnd)
        {
            return A.c4b10067e6b805bad848cd4f4faca6f06.ItemStatisticsQuery(dateBegin, dateEnd);
        }

        /// <summary>The key column of the guests per day (frmItemUsageStatistics).</summary>
        public const string TableKeyID = "RequestID";

        /// <summary>
        /// The guests of the requests of a period, per day and country: {0} first day, {1} last day,
        /// {2} the country condition, {3} the company condition.
        /// </summary>
        public const string GetMisGuestsPerDates = "SELECT UserRequests.ID AS RequestID, UserRequests.Date AS Date, Town.Name AS Town, UserRequests.Agency AS Agency, UserRequests.Guests AS CntItem "
            + "FROM UserRequests LEFT JOIN Town ON Town.ID = UserRequests.TownID WHERE UserRequests.Date BETWEEN {0} AND {1} {2} {3}";

        /// <summary>The rows of the query {0}.</summary>
        public const string GetMisGuestsPerDatesData = "SELECT * FROM ({0}) AS g ORDER BY g.Date, g.Town";

        /// <summary>The countries of the query {0}, as Stát.</summary>
        public const string GetMisGuestsPerDatesCnt = "SELECT DISTINCT g.Town AS `Stát` FROM ({0}) AS g WHERE g.Town IS NOT NULL ORDER BY g.Town";
    }
}

namespace A
{
    /// <summary>
    /// The hotel events' item statistics query (dlgRepItemStatistics_2): per item how often and
    /// at what amount the events of the period (yyyymmdd) used it.
    /// </summary>
    public static class c4b10067e6b805bad848cd4f4faca6f06
    {
        public static string ItemStatisticsQuery(int from, int to)
        {
            return "SELECT g.item_id AS ItemID, i.Name AS ItemName, COUNT(*) AS Quantity, SUM(g.price) AS Amount " +
                "FROM hotelevent_itemgroup g JOIN hotel_event e ON e.id = g.hotelevent_id LEFT JOIN items i ON i.ID = g.item_id " +
                "WHERE e.hotev_date BETWEEN " + from + " AND " + to +
                " GROUP BY g.item_id, i.Name ORDER BY i.Name";
        }
    }
}

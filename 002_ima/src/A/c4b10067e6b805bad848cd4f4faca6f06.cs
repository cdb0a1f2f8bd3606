namespace A
{
    /// <summary>
    /// The hotel events' item statistics query: per item the quantity and amount used by the
    /// events of the period.
    /// </summary>
    public static class c4b10067e6b805bad848cd4f4faca6f06
    {
        public static string ca1302732af8bb76cb31e51978a3acf05(System.DateTime from, System.DateTime to)
        {
            return "SELECT l.ItemID, i.Name AS ItemName, SUM(l.Quantity) AS Quantity, SUM(l.Quantity * l.Price) AS Amount " +
                "FROM hotel_event_lines l JOIN hotel_events e ON e.ID = l.EventID LEFT JOIN items i ON i.ID = l.ItemID " +
                "WHERE e.EventDate BETWEEN " + Utils.gf.DateToInt(from) + " AND " + Utils.gf.DateToInt(to) +
                " GROUP BY l.ItemID, i.Name ORDER BY i.Name";
        }
    }
}

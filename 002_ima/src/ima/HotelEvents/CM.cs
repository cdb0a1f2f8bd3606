namespace ima.HotelEvents
{
    /// <summary>The SQL and texts of the hotel item statistics (frmHotelStatistics_1).</summary>
    public static class CM
    {
        public const string Error = "frmHotelStatistics_1: ";

        /// <summary>
        /// The items of the events (apphavsreqht) that begin in the period, from their expense lines
        /// (Hotel_Event_T), summed per item, price and VAT: quantity, price, VAT factor and percentage,
        /// the discount, the VAT class (vat_proc), and the columns the form fills.
        /// </summary>
        public static string DisplayHotelEventItemStatistics(int dateBegin, int dateEnd)
        {
            return "SELECT t.itemID AS ITEM_ID, t.description AS ITEM_NAME, t.vat_proc, SUM(t.qty) AS ITEM_QTY, t.price AS ITEM_PRICE_PER_ONE, "
                + "1 AS ITEM_VAT_TYPE, IFNULL(t.vat_percent, 0) AS ITEM_VAT, SUM(IFNULL(t.discount, 0)) AS SUM_DISCOUNT_SYS, "
                + "CAST(0 AS DECIMAL(18,2)) AS SUM_NO_VAT, CAST(0 AS DECIMAL(18,2)) AS `SUM`, CAST('' AS CHAR(100)) AS vat_proc_str "
                + "FROM Hotel_Event_T t JOIN apphavsreqht a ON a.Havs_ID = t.eventID "
                + "WHERE a.Havs_Conference_Start_Date BETWEEN " + dateBegin + " AND " + dateEnd + " "
                + "GROUP BY t.itemID, t.description, t.vat_proc, t.price, t.vat_percent ORDER BY t.vat_proc, t.description";
        }
    }
}

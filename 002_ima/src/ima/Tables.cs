namespace ima
{
    /// <summary>The tables that list forms lock and read by name, and the query that lists a table.</summary>
    public static partial class Tables
    {
        public const string TOURS = "TOURS";
        public const string bllPurchase = "bllPurchase";
        public const string bllHeaders = "bllHeaders";

        /// <summary>The query that lists every row of a table.</summary>
        public static string Get(string table) { return "SELECT * FROM " + table; }
    }
}

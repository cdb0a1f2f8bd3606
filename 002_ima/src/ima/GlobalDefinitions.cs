namespace ima
{
    /// <summary>
    /// The amounts of a tour booking (TourAmounts, edited one by one in dlgTourBookAmountEdit) as
    /// dlgTourBookAmounts lists, locks and deletes them, and its log prefixes.
    /// </summary>
    public static class GlobalDefinitions
    {
        public const string GetHeaderDataSet = "SELECT * FROM TourAmounts WHERE BookID = ";
        public const string EntityTourBookAmounts = "TourAmounts";
        public const string TableTourBookAmounts = "RecID";
        public const string OnErrorLoadHeaderQuery = "dlgTourBookAmounts LoadData: ";
        public const string OnErrorFunction = "dlgTourBookAmounts ModifyData: ";
    }
}

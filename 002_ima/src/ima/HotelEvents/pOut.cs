namespace ima.HotelEvents
{
    /// <summary>Texts that the hotel event offer's print shows.</summary>
    public static class pOut
    {
        public static class Error
        {
            /// <summary>Shown when an offer's print cannot be read, built, saved or opened.</summary>
            public const string ReportError = "Fehler beim Erstellen des Berichts.";
        }
    }
}

namespace ima
{
    /// <summary>
    /// Messages of the vehicle penalties dialog (dlgVehPenalties).
    /// </summary>
    public static class IMASystem
    {
        public static class Translations
        {
            public const string cfrmVPMessageAccessDenied = "You have no right to add vehicle penalties.";
            public const string cfrmVPMessagePlsFillAmount = "Please fill in the amount.";
        }
    }
}

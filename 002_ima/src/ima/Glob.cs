namespace ima
{
    /// <summary>The country list of the citizenship combo: its id and name columns and its query.</summary>
    public static class Glob
    {
        public const string ColEngCountries = "clnt_CountryID";
        public const string ColBgCountries = "clnt_namebg";
        public const string VIColCountries = "SELECT clnt_CountryID, clnt_namebg FROM countries WHERE clnt_Deleted=0 ORDER BY clnt_namebg";
    }
}

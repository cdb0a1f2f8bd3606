namespace Utils.Definitions
{
    /// <summary>
    /// The fields gf.EvaluateLicense reads from a licence text; CompanyName is "" when it could
    /// not be read.
    /// </summary>
    public struct TLicenseInfo
    {
        public string CompanyName;
        public string ProductName;
        public int LicenseType;
        public int ExpDate;
        public int HomeOrPro;
        public int AllowSpeech;
        public int KioModul1, KioModul2, KioModul3, KioModul4, KioModul5;
        public int KioModul6, KioModul7, KioModul8, KioModul9, KioModul10;
        public int MaxUsers;
    }
}

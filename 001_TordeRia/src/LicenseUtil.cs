namespace TordeRia
{
    /// <summary>
    /// TordeRia's licence check. The licence file's format and key are not part of these sources, so
    /// no file is accepted: every evaluation refuses.
    /// </summary>
    public static class LicenseUtil
    {
        public struct TLicense
        {
            public bool IsActive;
            public bool IsValid;
            public int ErrorCode;
        }

        public static TLicense EvaluateLicense(string licenseFile)
        {
            return new TLicense();
        }
    }
}

namespace ima
{
    /// <summary>
    /// Usage statistics that frmMain saves before the machine suspends.
    /// </summary>
    public static class Telemetry
    {
        public static void SaveUserData()
        {
            // no file of this part holds where the usage data is stored, and nothing in it reads them
        }
    }
}

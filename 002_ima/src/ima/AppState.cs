namespace ima
{
    /// <summary>
    /// State of the running program that frmMain reads. No file of this part sets these values:
    /// they keep the plain state (the window menu shown, the program's own title, not the test one).
    /// </summary>
    public static class AppState
    {
        public static bool CanShowWindows = true;
        public static bool IsSteadyState = true;
    }
}

namespace ima
{
    /// <summary>
    /// The current user's access rights, by the page code of a right.
    /// </summary>
    public static class AccessRights
    {
        /// <summary>
        /// Whether the user may use what the right's page code names (holds its view right;
        /// support users hold every right).
        /// </summary>
        public static bool IsAllowed(string pageCode)
        {
            return Functions.GetRightValue(pageCode, Functions.RightValues.CanView);
        }
    }
}

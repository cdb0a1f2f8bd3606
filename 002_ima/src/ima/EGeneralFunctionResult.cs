namespace ima
{
    /// <summary>
    /// The result codes of the general functions and of the dialogs' Setup: rOK (0) is success.
    /// </summary>
    public static class EGeneralFunctionResult
    {
        public const int rOK = 0;
    }
}

namespace TordeRia
{
    /// <summary>
    /// The result codes of the database calls (BasePackage.Result) and of the dialogs' Setup: 0 is success.
    /// </summary>
    public static class ErrorCodes
    {
        public enum SQLExecuteCode
        {
            Success = 0
        }
    }
}

namespace Utils.Definitions
{
    /// <summary>
    /// Outcome of a database or service call: Result 0 is success, -1 a failure described in
    /// LogMessage (for the log) and UserMessage (for the user).
    /// </summary>
    public struct TBaseStruct
    {
        public int Result;
        public string LogMessage;
        public string UserMessage;
    }
}

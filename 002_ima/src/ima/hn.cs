namespace ima
{
    /// <summary>
    /// Texts of the stock dialogs (dlgSelectSerial, dlgRepStockList): the log text of a failed
    /// query and the message when there is nothing to show.
    /// </summary>
    public static class hn
    {
        public static class Error
        {
            public const string FunctionExitedWithError_ = "Function exited with error: ";
        }

        public static class Message
        {
            public const string NoAvailableData = "No data available.";
        }
    }
}

using System;

namespace ima
{
    /// <summary>
    /// Helpers of the service document dialogs.
    /// </summary>
    public static class NumUtils
    {
        /// <summary>
        /// The text of an exception for the log: its message and those of its inner exceptions.
        /// </summary>
        public static string ExMessage(Exception ex)
        {
            string text = ex.Message;
            for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
                text += " -> " + inner.Message;
            return text;
        }
    }
}

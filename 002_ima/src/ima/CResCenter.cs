using System.Collections.Generic;

namespace ima
{
    /// <summary>
    /// Texts of the driving licence dialogs by key; a key it does not hold is given back as it is.
    /// </summary>
    public static class CResCenter
    {
        private static readonly Dictionary<string, string> strings = new Dictionary<string, string>
        {
            { "sException", "Exception: " },
            { "sDatabase", "Database error: " },
            { "sMntIsawrtsl", "Please choose the limitation." },
            { "sMessSaveFalture", "The data could not be saved." }
        };

        public static string GetResourceString(string key)
        {
            string text;
            return strings.TryGetValue(key, out text) ? text : key;
        }
    }
}

using Utils;

namespace ima
{
    /// <summary>
    /// Messages of the CRM dialogs, in the user's language.
    /// </summary>
    public static class Languages
    {
        public static string InvalidSelection { get { return pLanguageClass.lngMain.TranslateOneValue("Invalid selection"); } }
        public static string pErrorSaveRecord { get { return pLanguageClass.lngMain.TranslateOneValue("Error while saving the record: "); } }
        public static string ErrorReadingData { get { return pLanguageClass.lngMain.TranslateOneValue("Error while reading the data: "); } }
    }
}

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
        public static string dlgBase_RIGHTS { get { return pLanguageClass.lngMain.TranslateOneValue("You have no right to change this data"); } }
        public static string MSG_EMPTY_FIELD { get { return pLanguageClass.lngMain.TranslateOneValue("The field must not be empty"); } }
        public static string ERROR_GENERATED { get { return pLanguageClass.lngMain.TranslateOneValue("Error: "); } }
    }
}

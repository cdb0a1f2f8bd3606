namespace LanguageControl
{
    /// <summary>The program's language: the logged-in user's language id.</summary>
    public static class LanguageControl
    {
        public static int LanguageApp
        {
            get { return GV.gv.UserData.LanguageID; }
        }
    }
}

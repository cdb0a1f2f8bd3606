namespace ima
{
    public partial class Functions
    {
        // No file of this part holds the registry settings or form field lines that these two would
        // read after the login, and nothing in it reads them: the bodies are empty.
        public static void ReadSettingsAndSetAfterLogin()
        {
        }

        public static void get_field_lines_in_reg_settings()
        {
        }
    }
}

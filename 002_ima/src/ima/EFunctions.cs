namespace ima
{
    // No file of this part holds the dialog-field settings that this would load, and nothing in it reads
    // them: the body is empty.
    public static class EFunctions
    {
        public static void get_settings_from_db_dialogfelder()
        {
        }
    }
}

namespace ima
{
    /// <summary>Texts of the employee's language exam dialog.</summary>
    public static class kResources
    {
        public const string txtInsNotAllowed = "You have no right to add language exams.";
        public const string txtRecordNotFilled = "Please choose the language.";
        public const string txtErrCallingDialog = "The dialog could not be opened.";
    }
}

namespace ima
{
    /// <summary>
    /// Texts that the dialogs show or log: the user's missing right, an empty field, and the
    /// prefixes of the log lines of a failed load or save (the error text follows).
    /// </summary>
    public static partial class Messages
    {
        public const string msgNoRights = "You have no right to do this.";
        public const string msgThereEmpty = "Please fill in every field.";
        public const string msgErrorOnShow = "Error while loading the data: ";
        public const string msgWriteDatabase = "Error while saving the data: ";
    }
}

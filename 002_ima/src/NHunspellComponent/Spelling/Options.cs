namespace NHunspellComponent.Spelling
{
    /// <summary>
    /// The spelling options of an editor, as the options window sets them.
    /// </summary>
    public class Options
    {
        public delegate void OptionsChangedHandle(Options options);

        public bool IgnoreWordsWithDigits { get; set; }
        public bool IgnoreWordsInUppercase { get; set; }
        /// <summary>A misspelled word is replaced by its first suggestion when the key after it is typed.</summary>
        public bool UseAutoCorrection { get; set; }
    }
}

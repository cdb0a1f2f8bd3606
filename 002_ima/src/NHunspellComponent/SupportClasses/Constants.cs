namespace NHunspellComponent.SupportClasses
{
    public static class Constants
    {
        /// <summary>The only item of the suggestion list when there is no suggestion.</summary>
        public const string NoSuggestions = "(no suggestions)";
    }
}

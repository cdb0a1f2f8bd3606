namespace ima
{
    /// <summary>
    /// Texts that several lists show and translate (TranslateOneValue): the kinds of an item's tools.
    /// </summary>
    public static class CommonPhrases
    {
        public const string ItemTool = "Tool";
        public const string ItemSpareTool = "Spare tool";
    }
}

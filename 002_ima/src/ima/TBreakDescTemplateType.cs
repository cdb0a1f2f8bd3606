namespace ima
{
    /// <summary>
    /// The text templates of a quotation that dlgSelectQuotDescTemplate lists: its title, the text
    /// before the items and the text after them (dlgQuotation passes 0, 1, 2).
    /// </summary>
    public enum TBreakDescTemplateType
    {
        bdtTitle,
        bdtBeforeItems,
        bdtAfterItems
    }
}

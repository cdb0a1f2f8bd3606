namespace ima
{
    /// <summary>
    /// The kinds of document template that dlgDescTempl edits: a PDF, a Word (RTF) or an Excel template.
    /// </summary>
    public enum DocTemplateTypeEnum
    {
        PDF,
        RTF,
        Excel
    }
}

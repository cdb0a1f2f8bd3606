namespace ima
{
    /// <summary>
    /// The kinds of additional documents (documents.Doc_SvD_ID: the MDT_ID of main_document_types).
    /// </summary>
    public enum DocumentsAddiType
    {
        ServiceDoc = 1
    }
}

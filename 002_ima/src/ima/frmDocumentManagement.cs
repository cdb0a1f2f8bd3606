namespace ima
{
    /// <summary>
    /// List of the documents uploaded to the records of all tables (ucUploadedFiles adds them per record), read only: no dialog edits one.
    /// </summary>
    public class frmDocumentManagement : Repository.frmListBase
    {
        public frmDocumentManagement()
        {
            Name = "frmDocumentManagement";
            Text = "Document management";
            TableName = "documents_uploaded";
            KeyField = "xdoc_upl_id";
            ListSQL = "SELECT xdoc_upl_id, uploaded_file_table_name, uploaded_file_id, uploaded_file_name, uploaded_file_size, is_archived FROM documents_uploaded";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the templates of the printed documents; dlgPrintedDocs edits one.
    /// </summary>
    public class frmPrintedDocs : Repository.frmListBase
    {
        public frmPrintedDocs()
        {
            Name = "frmPrintedDocs";
            Text = "Printed documents";
            TableName = "printed_documents";
            KeyField = "printed_documents_id";
            ListSQL = "SELECT printed_documents_id, name, doc_type FROM printed_documents WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgPrintedDocs dlg = new dlgPrintedDocs();
            // The kind of document is the edited row's; nothing names one for a new template.
            string docType = id == -1 ? "" : grData.MyCurrentRow.Cells["doc_type"].Value.ToString();
            return ShowEditDialog(dlg, dlg.Setup(id, docType), () => dlg.recID);
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the serial and factory numbers of the items, read only, searched in the filter
    /// panel; dlgEditSerialNr records them from the documents.
    /// </summary>
    public class frmFindSerialNumber : Repository.frmListBase
    {
        public frmFindSerialNumber()
        {
            Name = "frmFindSerialNumber";
            Text = "Find serial number";
            TableName = "item_serial_number";
            KeyField = "id";
            ListSQL = "SELECT id, serial_number, factory_number, item_id, pl_id, sl_id FROM item_serial_number";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

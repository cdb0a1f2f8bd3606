namespace ima
{
    /// <summary>
    /// The VAT records of the documents, one row each, read only.
    /// </summary>
    public class frmVatDetailedData : Repository.frmListBase
    {
        public frmVatDetailedData()
        {
            Name = "frmVatDetailedData";
            Text = "VAT detailed data";
            TableName = "finAccountingVAT";
            ListSQL = "SELECT ID, DocumentType, Class, DocumentNumber, Date, VatPeriod, TaxCode, TaxBase, Tax FROM finAccountingVAT WHERE IsValid = 1";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

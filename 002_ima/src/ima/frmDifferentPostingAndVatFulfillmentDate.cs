namespace ima
{
    /// <summary>
    /// List of the VAT records whose VAT period differs from the month of their posting date, read only: no dialog edits one.
    /// </summary>
    public class frmDifferentPostingAndVatFulfillmentDate : Repository.frmListBase
    {
        public frmDifferentPostingAndVatFulfillmentDate()
        {
            Name = "frmDifferentPostingAndVatFulfillmentDate";
            Text = "Different posting and VAT fulfillment date";
            TableName = "finAccountingVAT";
            ListSQL = "SELECT ID, DocumentType, DocumentNumber, Date, VatPeriod, TaxBase, Tax FROM finAccountingVAT WHERE DATE_FORMAT(Date, '%Y.%m') <> VatPeriod ORDER BY Date";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

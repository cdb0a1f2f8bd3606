namespace ima.Financial.SimpleXlsExport
{
    /// <summary>
    /// The tax base and tax of each VAT period and tax code, read only; the grid exports them to Excel.
    /// </summary>
    public class frmXlsExport_VatList : Repository.frmListBase
    {
        public frmXlsExport_VatList()
        {
            Name = "frmXlsExport_VatList";
            Text = "VAT list";
            TableName = "finAccountingVAT";
            ListSQL = "SELECT MIN(ID) AS ID, VatPeriod, TaxCode, SUM(TaxBase) AS TaxBase, SUM(Tax) AS Tax " +
                "FROM finAccountingVAT WHERE IsValid = 1 GROUP BY VatPeriod, TaxCode ORDER BY VatPeriod, TaxCode";
            IsReport = true;
            tbbInsert.Visible = tbbEdit.Visible = tbbDelete.Visible = false;
        }
    }
}

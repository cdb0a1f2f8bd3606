namespace ima
{
    /// <summary>
    /// List of the tax subjects; dlgTaxList edits one.
    /// </summary>
    public class frmTaxList : Repository.frmListBase
    {
        public frmTaxList()
        {
            Name = "frmTaxList";
            Text = "Tax list";
            TableName = "TaxList";
            ListSQL = "SELECT ID, Name, ICO, DIC, SalesTaxNum FROM TaxList WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgTaxList dlg = new dlgTaxList();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

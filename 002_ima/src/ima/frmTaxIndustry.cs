namespace ima
{
    /// <summary>
    /// List of the industry taxes; dlgTaxIndustry edits one.
    /// </summary>
    public class frmTaxIndustry : Repository.frmListBase
    {
        public frmTaxIndustry()
        {
            Name = "frmTaxIndustry";
            Text = "Industry taxes";
            TableName = "_TaxIndustry";
            KeyField = "TaxIndustryID";
            ListSQL = "SELECT TaxIndustryID, TaxIndustryName, TaxIndustryDescription, TaxIndustryValue, IsTaxDeductPercent FROM _TaxIndustry WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgTaxIndustry dlg = new dlgTaxIndustry();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the items; Edit shows the pricing process of the current one (dlgPricingProcessOneItem).
    /// </summary>
    public class frmPricingProcess : Repository.frmListBase
    {
        public frmPricingProcess()
        {
            Name = "frmPricingProcess";
            Text = "Pricing process";
            TableName = "item";
            KeyField = "id";
            ListSQL = "SELECT id, name, itemgroupid FROM item WHERE DELETED = 0";
            tbbInsert.Visible = tbbDelete.Visible = false;
        }

        protected override int EditRecord(int id)
        {
            using (dlgPricingProcessOneItem dlg = new dlgPricingProcessOneItem())
            {
                dlg.GetItems(id);
                dlg.ShowDialog();
            }
            return -1;
        }
    }
}

namespace ima
{
    /// <summary>
    /// List of the stock; Edit shows the current stock row with its movements on today's date in dlgStock.
    /// </summary>
    public class frmStock : Repository.frmListBase
    {
        public frmStock()
        {
            Name = "frmStock";
            Text = "Stock";
            TableName = "stock";
            ListSQL = "SELECT ID, ItemID, PartnerID, type FROM stock";
            tbbInsert.Visible = tbbDelete.Visible = false;
        }

        protected override int EditRecord(int id)
        {
            using (dlgStock dlg = new dlgStock())
            {
                dlg.Setup(id, Utils.gf.DateToInt(GV.gv.ServerDate.date));
                dlg.ShowDialog();
            }
            return id;
        }
    }
}

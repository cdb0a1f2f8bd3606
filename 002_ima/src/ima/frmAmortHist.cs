namespace ima
{
    /// <summary>
    /// List of the fixed assets; Edit shows the amortization history of the current one in
    /// dlgAmortHist.
    /// </summary>
    public class frmAmortHist : Repository.frmListBase
    {
        public frmAmortHist()
        {
            Name = "frmAmortHist";
            Text = "Amortization history";
            TableName = "fa";
            KeyField = "id";
            ListSQL = "SELECT id, reg_nr_sub_db, dt_acq_db, book_val_eur, last_amort_d FROM fa";
            IsReport = true;
            tbbInsert.Visible = tbbDelete.Visible = false;
        }

        protected override int EditRecord(int id)
        {
            using (dlgAmortHist dlg = new dlgAmortHist())
            {
                dlg.Setup(id, grData.MyCurrentRow.Cells["reg_nr_sub_db"].Value.ToString());
                dlg.ShowDialog();
            }
            return -1;
        }
    }
}

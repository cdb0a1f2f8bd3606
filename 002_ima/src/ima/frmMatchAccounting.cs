namespace ima
{
    /// <summary>
    /// Starts the report matching the accounting by partner (dlgRepMatchAccounting).
    /// </summary>
    public class frmMatchAccounting : Repository.frmReportStartBase
    {
        public frmMatchAccounting()
        {
            Name = "frmMatchAccounting";
            Text = "Match accounting";
            ucReport.ButtonText = "Match accounting";
            ucReport.LabelText = "Accounting matched by partner";
        }

        protected override void StartReport()
        {
            using (dlgRepMatchAccounting dlg = new dlgRepMatchAccounting())
            {
                dlg.Setup();
                dlg.ShowDialog();
            }
        }
    }
}

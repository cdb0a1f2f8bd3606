namespace ima
{
    /// <summary>
    /// Starts the report of the ledger accounts (dlgRepGLAccount).
    /// </summary>
    public class frmGLReports : Repository.frmReportStartBase
    {
        public frmGLReports()
        {
            Name = "frmGLReports";
            Text = "General ledger reports";
            ucReport.ButtonText = "Ledger accounts";
            ucReport.LabelText = "Balances of the ledger accounts";
        }

        protected override void StartReport()
        {
            using (dlgRepGLAccount dlg = new dlgRepGLAccount())
            {
                dlg.Setup();
                dlg.ShowDialog();
            }
        }
    }
}

namespace ima
{
    /// <summary>
    /// Starts the report of the postings by spend place (dlgRepSpendPlaceAnalytics).
    /// </summary>
    public class frmSpendPlaceReportAnalytics : Repository.frmReportStartBase
    {
        public frmSpendPlaceReportAnalytics()
        {
            Name = "frmSpendPlaceReportAnalytics";
            Text = "Spend place analytics";
            ucReport.ButtonText = "Spend place analytics";
            ucReport.LabelText = "Postings by spend place";
        }

        protected override void StartReport()
        {
            using (dlgRepSpendPlaceAnalytics dlg = new dlgRepSpendPlaceAnalytics())
            {
                dlg.Setup();
                dlg.ShowDialog();
            }
        }
    }
}

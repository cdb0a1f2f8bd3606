namespace ima
{
    /// <summary>
    /// Starts the report of the postings by work number (dlgRepWorkNumberAnalytics).
    /// </summary>
    public class frmWorkNumberReportAnalytics : Repository.frmReportStartBase
    {
        public frmWorkNumberReportAnalytics()
        {
            Name = "frmWorkNumberReportAnalytics";
            Text = "Work number analytics";
            ucReport.ButtonText = "Work number analytics";
            ucReport.LabelText = "Postings by work number";
        }

        protected override void StartReport()
        {
            using (dlgRepWorkNumberAnalytics dlg = new dlgRepWorkNumberAnalytics())
            {
                dlg.Setup();
                dlg.ShowDialog();
            }
        }
    }
}

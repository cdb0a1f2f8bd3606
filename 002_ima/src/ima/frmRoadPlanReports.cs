namespace ima
{
    /// <summary>
    /// Starts the report of the road plans (dlgRoadPlanReport).
    /// </summary>
    public class frmRoadPlanReports : Repository.frmReportStartBase
    {
        public frmRoadPlanReports()
        {
            Name = "frmRoadPlanReports";
            Text = "Road plan reports";
            ucReport.ButtonText = "Road plan";
            ucReport.LabelText = "Road plans";
        }

        protected override void StartReport()
        {
            using (dlgRoadPlanReport dlg = new dlgRoadPlanReport())
            {
                dlg.Setup();
                dlg.ShowDialog();
            }
        }
    }
}

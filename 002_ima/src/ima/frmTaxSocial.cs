namespace ima
{
    /// <summary>
    /// Starts the report of the social tax payments (dlgRepTaxSocial).
    /// </summary>
    public class frmTaxSocial : Repository.frmReportStartBase
    {
        public frmTaxSocial()
        {
            Name = "frmTaxSocial";
            Text = "Social tax payment";
            ucReport.ButtonText = "Social tax";
            ucReport.LabelText = "Social tax payments";
        }

        protected override void StartReport()
        {
            using (dlgRepTaxSocial dlg = new dlgRepTaxSocial())
            {
                dlg.Setup();
                dlg.ShowDialog();
            }
        }
    }
}

namespace ima
{
    /// <summary>
    /// Starts the invoice aging report (dlgRepInvoiceAging). The dialog takes its data set and
    /// filter ready-made; no code says what they hold, so the report opens on its own.
    /// </summary>
    public class frmInvoiceAgingReport : Repository.frmReportStartBase
    {
        public frmInvoiceAgingReport()
        {
            Name = "frmInvoiceAgingReport";
            Text = "Invoice aging report";
            ucReport.ButtonText = "Invoice aging";
            ucReport.LabelText = "Invoices by age";
        }

        protected override void StartReport()
        {
            using (dlgRepInvoiceAging dlg = new dlgRepInvoiceAging())
            {
                dlg.ShowDialog();
            }
        }
    }
}

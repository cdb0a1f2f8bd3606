/*
 * Builds an invoice aging FastReport from the caller's public dataset and filter fields and shows
 * it in the inherited preview control. The half-second timer, enabled at startup, triggers one
 * automatic build, and the button rebuilds it with the current checkbox values. Holding Control
 * opens the report designer after a password dialog instead of the preview.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ima
{
    public partial class dlgRepInvoiceAging : Repository.dlgRepPreview
    {
        /// <summary>
        /// Read again on every build, so changes made before a rebuild take effect.
        /// </summary>
        public DataSet ds;
        public string InvoiceType;
        public string Filter;
        public string year;
        public string[] columnNames;

        private pComponents.pButton btnClose;
        private pComponents.pCheckBox chbShowLinePrice;
        private Timer delayTimer;

        public dlgRepInvoiceAging()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh report per build reloads the layout file and picks up current parameter
                // values.
                FastReport.Report fastReport = new FastReport.Report();
                fastReport.Preview = this.reppreview;
                fastReport.Load(Functions.ReportPath() + @"Invoicing\repInvoiceAging.frx");
                fastReport.RegisterData(ds);
                fastReport.SetParameterValue(@"ShowPrintedAtFromRepository", chbShowPrintedAtFromRepository.Checked);
                fastReport.SetParameterValue(@"ShowLinePrice", chbShowLinePrice.Checked);
                fastReport.SetParameterValue(@"InvoiceType", InvoiceType);
                fastReport.SetParameterValue(@"Filter", Filter);
                fastReport.SetParameterValue(@"year", year);
                fastReport.SetParameterValue(@"ColumnNames", columnNames);
                if (Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword dlgPwd;

                    dlgPwd = new dlgReportPassword();
                    dlgPwd.ShowDialog();
                    if (dlgPwd.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        fastReport.Design();
                    }
                }
                else
                {
                    fastReport.Show();
                }
            }
            catch
            { }
        }

        private void delayTimer_Tick(object sender, EventArgs e)
        {
            // Disabled first so the automatic build happens only once.
            delayTimer.Enabled = false;
            btnClose_Click(null, null);
        }
    }
}

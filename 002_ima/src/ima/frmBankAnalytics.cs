using System.Windows.Forms;

namespace ima
{
    /// <summary>
    /// Starts the analytics of the bank postings (dlgRepBankAnalytics).
    /// </summary>
    public class frmBankAnalytics : Repository.frmChildBase
    {
        ucReportStart ucReport;

        public frmBankAnalytics()
        {
            InitializeComponent();
        }

        private void ucReport_OnButtonClicked(object Sender)
        {
            using (dlgRepBankAnalytics dlg = new dlgRepBankAnalytics())
            {
                dlg.Setup();
                dlg.ShowDialog();
            }
        }

        private void InitializeComponent()
        {
            this.ucReport = new ima.ucReportStart();
            this.SuspendLayout();
            //
            // ucReport
            //
            this.ucReport.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.ucReport.ButtonText = "Bank analytics";
            this.ucReport.ButtonWidth = 200;
            this.ucReport.LabelText = "Bank postings by bank, account, partner and ledger account";
            this.ucReport.Location = new System.Drawing.Point(12, 12);
            this.ucReport.Name = "ucReport";
            this.ucReport.Size = new System.Drawing.Size(992, 30);
            this.ucReport.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucReport_OnButtonClicked);
            //
            // frmBankAnalytics
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 581);
            this.Controls.Add(this.ucReport);
            this.IsReport = true;
            this.Name = "frmBankAnalytics";
            this.Text = "Bank analytics";
            this.ResumeLayout(false);
        }
    }
}

using System.Windows.Forms;

namespace ima
{
    /// <summary>
    /// Starts the check of the settlement accounts (dlgRepCheckAcc).
    /// </summary>
    public class frmCheckAcc : Repository.frmChildBase
    {
        ucReportStart ucReport;

        public frmCheckAcc()
        {
            InitializeComponent();
        }

        private void ucReport_OnButtonClicked(object Sender)
        {
            using (dlgRepCheckAcc dlg = new dlgRepCheckAcc())
            {
                // -1: no document is selected at first.
                dlg.Setup(-1);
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
            this.ucReport.ButtonText = "Check accounts";
            this.ucReport.ButtonWidth = 200;
            this.ucReport.LabelText = "Settlements with the partners by document";
            this.ucReport.Location = new System.Drawing.Point(12, 12);
            this.ucReport.Name = "ucReport";
            this.ucReport.Size = new System.Drawing.Size(992, 30);
            this.ucReport.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucReport_OnButtonClicked);
            //
            // frmCheckAcc
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 581);
            this.Controls.Add(this.ucReport);
            this.IsReport = true;
            this.Name = "frmCheckAcc";
            this.Text = "Check accounts";
            this.ResumeLayout(false);
        }
    }
}

using System.Windows.Forms;

namespace ima
{
    /// <summary>
    /// Starts the closing balances of a year's journal (dlgRepCloseJL, which asks the year).
    /// </summary>
    public class frmCloseJL : Repository.frmChildBase
    {
        ucReportStart ucReport;

        public frmCloseJL()
        {
            InitializeComponent();
        }

        private void ucReport_OnButtonClicked(object Sender)
        {
            using (dlgRepCloseJL dlg = new dlgRepCloseJL())
            {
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
            this.ucReport.ButtonText = "Closing journal";
            this.ucReport.ButtonWidth = 200;
            this.ucReport.LabelText = "Closing balances of the year";
            this.ucReport.Location = new System.Drawing.Point(12, 12);
            this.ucReport.Name = "ucReport";
            this.ucReport.Size = new System.Drawing.Size(992, 30);
            this.ucReport.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucReport_OnButtonClicked);
            //
            // frmCloseJL
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 581);
            this.Controls.Add(this.ucReport);
            this.IsReport = true;
            this.Name = "frmCloseJL";
            this.Text = "Closing journal";
            this.ResumeLayout(false);
        }
    }
}

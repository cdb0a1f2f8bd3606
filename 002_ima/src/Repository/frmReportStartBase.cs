using System.Drawing;
using System.Windows.Forms;

using ima;

namespace Repository
{
    /// <summary>
    /// Base of the child forms that only start one report: one ucReportStart whose button calls
    /// StartReport. The derived form gives its Name, Text, the button and label texts, and opens
    /// its report dialog in StartReport.
    /// </summary>
    public class frmReportStartBase : frmChildBase
    {
        protected ucReportStart ucReport;

        public frmReportStartBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the report dialog.
        /// </summary>
        protected virtual void StartReport()
        {
        }

        private void ucReport_OnButtonClicked(object Sender)
        {
            StartReport();
        }

        private void InitializeComponent()
        {
            this.ucReport = new ucReportStart();
            this.SuspendLayout();
            //
            // ucReport
            //
            this.ucReport.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.ucReport.ButtonWidth = 200;
            this.ucReport.Location = new Point(12, 12);
            this.ucReport.Name = "ucReport";
            this.ucReport.Size = new Size(992, 30);
            this.ucReport.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucReport_OnButtonClicked);
            //
            // frmReportStartBase
            //
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1016, 581);
            this.Controls.Add(this.ucReport);
            this.IsReport = true;
            this.Name = "frmReportStartBase";
            this.ResumeLayout(false);
        }
    }
}

using System.Windows.Forms;

namespace ima
{
    /// <summary>
    /// Starts the accounting records of the business year that have no VAT line (dlgAccountingWithoutVatLine).
    /// </summary>
    public class frmAccountingWithoutVatLine : Repository.frmChildBase
    {
        ucReportStart ucReport;

        public frmAccountingWithoutVatLine()
        {
            InitializeComponent();
        }

        private void ucReport_OnButtonClicked(object Sender)
        {
            using (ima.Financial.GeneralLedger.VAT.dlgAccountingWithoutVatLine dlg = new ima.Financial.GeneralLedger.VAT.dlgAccountingWithoutVatLine())
            {
                // The dialog compares the date digits of each record with these bounds as text, so
                // the year and the next one take in the twelve months of the year.
                int year = FinFunc.BusinessYearBegin().Year;
                dlg.Setup(year, year + 1);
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
            this.ucReport.ButtonText = "Accounting without VAT line";
            this.ucReport.ButtonWidth = 200;
            this.ucReport.LabelText = "Accounting records of the business year without a VAT line";
            this.ucReport.Location = new System.Drawing.Point(12, 12);
            this.ucReport.Name = "ucReport";
            this.ucReport.Size = new System.Drawing.Size(992, 30);
            this.ucReport.OnButtonClicked += new ucReportStart.TButtonClicked(this.ucReport_OnButtonClicked);
            //
            // frmAccountingWithoutVatLine
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 581);
            this.Controls.Add(this.ucReport);
            this.IsReport = true;
            this.Name = "frmAccountingWithoutVatLine";
            this.Text = "Accounting without VAT line";
            this.ResumeLayout(false);
        }
    }
}

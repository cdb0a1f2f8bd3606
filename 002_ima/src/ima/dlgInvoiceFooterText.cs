using System.Drawing;
using System.Windows.Forms;

using Repository;

namespace ima
{
    /// <summary>
    /// Shows a document's footer text read-only in tb, which the caller fills (FinFunc.GetInvoiceFooter)
    /// before ShowDialog; opened from the footer button of dlgStockOrder, dlgStockQuotationAsk,
    /// dlgDeliveryLetter and dlgSalesInvoiceSimple. Nothing is saved.
    /// </summary>
    public class dlgInvoiceFooterText : dlgBase
    {
        public pComponents.pTextBox tb;

        // Set by the callers to tell which document opened the dialog; no file of this part reads them.
        public bool IsFromDeliveryLetter = false;
        public bool IsFromOrder = false;
        public bool IsFromQuotationAsk = false;

        private System.ComponentModel.IContainer components = null;

        public dlgInvoiceFooterText()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tb = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            // 
            // tb
            // 
            this.tb.Dock = DockStyle.Fill;
            this.tb.Multiline = true;
            this.tb.Name = "tb";
            this.tb.ReadOnly = true;
            this.tb.ScrollBars = ScrollBars.Vertical;
            this.tb.TabIndex = 1;
            // 
            // dlgInvoiceFooterText
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(520, 300);
            this.ControlBox = true;
            this.Controls.Add(this.tb);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgInvoiceFooterText";
            this.Text = "Invoice footer";
            this.Controls.SetChildIndex(this.tb, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Lets the user choose between printing all invoices into one file or separate files, plus invoice
 * number or invoice ID, which is enabled only for separate files. OK sets DialogResult, and
 * callers read the public radio buttons.
 */
using System;
using System.Windows.Forms;

namespace ima.SalesAndPurchase.SubscriptionInvoice
{
    public partial class dlgSelectPrintingMethod : Repository.dlgBase
    {
        public dlgSelectPrintingMethod()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Both file-mode radio buttons share this handler, so switching either way re-syncs the
        /// second choice.
        /// </summary>
        private void rbAllInvInSameFile_CheckedChanged(object sender, EventArgs e)
        {
            this.rbInvoiceDocNo.Enabled = this.rbAllInvInSeppFile.Checked;
            this.rbInvoiceID.Enabled = this.rbAllInvInSeppFile.Checked;
        }

        /// <summary>
        /// The designer sets the default Checked before wiring CheckedChanged, so Load applies the
        /// initial state: same-file is checked, so both options start disabled.
        /// </summary>
        private void dlgSelectPrintingMethod_Load(object sender, EventArgs e)
        {
            this.rbInvoiceDocNo.Enabled = this.rbAllInvInSeppFile.Checked;
            this.rbInvoiceID.Enabled = this.rbAllInvInSeppFile.Checked;
        }
    }
}

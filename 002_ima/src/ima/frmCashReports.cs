/*
 * Hosts four report-launcher controls whose button clicks, wired up in InitializeComponent, each
 * open a modal report dialog. Every handler creates its dialog, calls Setup before ShowDialog, and
 * lets the using block dispose the dialog once it closes.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Ionic.Zip;
using System.Xml.Serialization;

namespace ima
{
    public partial class frmCashReports : Repository.frmChildBase
    {
        /// <summary>
        /// Dispose releases this container only when it has been assigned.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public frmCashReports()
        {
            InitializeComponent();
        }
        private void DoRepAmountsToPayoff(object sender)
        {
            using (dlgRepAmountsToPayoff rdlg = new dlgRepAmountsToPayoff())
            {
                rdlg.Setup();
                // ShowDialog blocks until the user closes the dialog, so disposal happens only
                // after the report dialog is finished.
                rdlg.ShowDialog();
            }

        }
        private void DoRepCashLinePerTitle (object sender)
        {
            using (dlgRepCashLinePerTitle rdlg = new dlgRepCashLinePerTitle())
            {
                rdlg.Setup();
                DialogResult dr = rdlg.ShowDialog();
            }

        }
        private void DoCashReport(object sender)
        {
            using (dlgCashReport rdlg = new dlgCashReport())
            {
                rdlg.Setup();
                rdlg.ShowDialog();
            }
        }
        private void DoRepAmountsWithSettlementTitle(object sender)
        {
            using (dlgRepAmountsWithSettlementTitle rdlg = new dlgRepAmountsWithSettlementTitle())
            {
                rdlg.Setup();
                DialogResult dr = rdlg.ShowDialog();
            }
        }
        /// <summary>
        /// Releases the container first, then lets the base form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

using System.Windows.Forms;

namespace ima.NavDataExport
{
    /// <summary>
    /// Summary of the invoices waiting for the NAV export: the records NavExporter.RefreshExportSummary
    /// read into NavExporter.exportQueue, and in lblStatus the time left to the next export cycle
    /// (NavExporter.TryRunExportCycle writes it). frmMain's status button shows it; leaving it hides it.
    /// </summary>
    public class dlgNavExportSummary : Repository.dlgBase
    {
        public pComponents.pLabel lblStatus;
        private pComponents.pDBGridViewSpecial_Ima2 grdList;
        private System.ComponentModel.IContainer components = null;

        public dlgNavExportSummary(Form P_Owner)
        {
            InitializeComponent();
            Owner = P_Owner;
        }

        private void InitializeComponent()
        {
            this.lblStatus = new pComponents.pLabel();
            this.grdList = new pComponents.pDBGridViewSpecial_Ima2();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.SuspendLayout();
            //
            // lblStatus
            //
            this.lblStatus.Dock = DockStyle.Top;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(600, 20);
            //
            // grdList
            //
            this.grdList.Dock = DockStyle.Fill;
            this.grdList.GridSettings = this.grs;
            this.grdList.Name = "grdList";
            this.grdList.ReadOnly = true;
            //
            // dlgNavExportSummary
            //
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.lblStatus);
            this.Name = "dlgNavExportSummary";
            this.ShowInTaskbar = false;
            this.Text = "Nav Export Remaining";
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the records of the export queue again.
        /// </summary>
        public void RefreshGrid()
        {
            grdList.DataSource = null;
            grdList.DataSource = NavExport.NavExporter.exportQueue;
        }

        /// <summary>
        /// P_Show true shows the summary (refreshed) beside its owner, false hides it. No caller passes
        /// P_Second true and nothing tells what it governs.
        /// </summary>
        public void show_export_count_info(bool P_Show, bool P_Second)
        {
            if (P_Show)
            {
                RefreshGrid();
                Show();
                Activate();
            }
            else
                Hide();
        }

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

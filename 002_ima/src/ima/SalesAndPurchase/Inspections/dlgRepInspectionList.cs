/*
 * Runs the inspection-list report into the inherited preview pane, fed from dsHeaders. Loading the
 * form runs it once, and holding Ctrl while running it opens the report designer after a password
 * dialog instead.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ima.SalesAndPurchase.Inspections
{
    public partial class dlgRepInspectionList : Repository.dlgRepPreview
    {
        /// <summary>
        /// Registered with the report under the name EntryList.
        /// </summary>
        public DataSet dsHeaders = new DataSet();
        public int dBegin = -1;
        public int dEnd = -1;
        public dlgRepInspectionList()
        {
            InitializeComponent();
        }

        private void btnRunReport_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg frmLoadDataMsg = new dlgLoadDataMsg();
            try
            {
                frmLoadDataMsg.Show();
                // Refresh paints the message before the blocking report load starts.
                frmLoadDataMsg.Refresh();
                FastReport.Report rReport = new FastReport.Report();
                rReport.Preview = this.reppreview;
                rReport.Load(Functions.ReportPath() + "SalesAndPurchase\\InspectionList.frx");
                rReport.RegisterData(this.dsHeaders, "EntryList");
                rReport.SetParameterValue("ShowPrintedAtFromRepository", chbShowPrintedAtFromRepository.Checked);
                frmLoadDataMsg.Close();

                // Equality means Ctrl alone; Ctrl with Shift still previews.
                if (Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword frmRep = new dlgReportPassword();
                    DialogResult a = frmRep.ShowDialog();

                    // Any result other than OK shows nothing.
                    if (frmRep.DialogResult == DialogResult.OK)
                    {
                        bool d = rReport.Design();
                    }
                }
                else
                {
                    rReport.Show();
                }
            }
            finally
            {
                // Runs even when loading the report file throws.
                frmLoadDataMsg.Dispose();
            }
        }

        private void dlgRepInspectionList_Load(object sender, EventArgs e)
        {
            // The handler ignores sender and arguments, so nulls are fine.
            btnRunReport_Click(null, null);
        }
    }
}

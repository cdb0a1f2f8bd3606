/*
 * Shows a stock movement report in the inherited preview pane. Setup stores the dataset and the
 * begin and end date integers, and the button's click handler reads only those fields, so Setup
 * must run first. The handler loads the report file, registers the data, writes the date range
 * into the report and passes the checkbox state as a parameter. Holding Ctrl while clicking opens
 * the report designer instead of the preview, after the password dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace ima
{
    /// <summary>
    /// dialog report from zalvavo
    /// </summary>
    public class dlgRepStockMovementList : Repository.dlgRepPreview
    {
        /// <summary>
        /// Stays null until Setup runs.
        /// </summary>
        private System.Data.DataSet _dsRepStockMovementList;
        /// <summary>
        /// Dates are kept as integers and converted only when the report title is built.
        /// </summary>
        private int _beginDate = -1;
        private int _endDate = -1;

        private System.ComponentModel.IContainer components = null;
        private pComponents.pButton btnPrint;


        /// <summary>
        /// constructor
        /// </summary>
        public dlgRepStockMovementList()
            : base()
        {
            this.InitializeComponent();
        }

        //set dataset to display
        /// <summary>
        /// fill data
        /// </summary>
        /// <param name="ds"></param>
        public void Setup(DataSet ds, int DBegin, int DEnd)
        {
            // Only stores references, so nothing is loaded until the button is clicked.
            _dsRepStockMovementList = ds;
            _beginDate = DBegin;
            _endDate = DEnd;
        }


        #region Events //(Form and controls)

        /// <summary>
        /// report (Pohyby na sklade): preview
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg loadDataDlgMsg = new dlgLoadDataMsg();
            try
            {
                loadDataDlgMsg.Show();
                // Refresh paints the message at once, because the loading below runs on the UI
                // thread.
                loadDataDlgMsg.Refresh();

                FastReport.Report report1 = new FastReport.Report();
                // With the inherited preview control as target, Show renders inside this dialog.
                report1.Preview = this.reppreview;
                report1.Load(Functions.ReportPath() + global::ima.Properties.Resources.rep_stockmovement_list);
                // The name "ds_rep" must match the data source name used inside the report file.
                report1.RegisterData(_dsRepStockMovementList, "ds_rep");

                //write choosen date range to report as name of table
                FastReport.TextObject objTableName = (FastReport.TextObject)report1.FindObject("txtTableName");
                // If the report has no such object, the range is not written.
                if (objTableName != null) objTableName.Text = (gf.IntToDate(_beginDate).ToShortDateString() + " - " + gf.IntToDate(_endDate).ToShortDateString());

                report1.SetParameterValue("chbShowPrintedAtFromRepository", chbShowPrintedAtFromRepository.Checked);

                // Closed before the preview or the password dialog appears, so it does not cover
                // them.
                loadDataDlgMsg.Close();

                // Equality means Ctrl alone, so Ctrl with Shift or Alt shows the normal preview.
                if (Control.ModifierKeys == System.Windows.Forms.Keys.Control)
                {
                    dlgReportPassword form = new dlgReportPassword();
                    DialogResult dr = form.ShowDialog();
                    if (form.DialogResult != DialogResult.OK)
                        return;
                    else
                        report1.Design();
                }
                else
                    report1.Show();
            }
            finally
            {
                // Also runs when loading throws, so the message never stays open.
                if (loadDataDlgMsg != null)
                    loadDataDlgMsg.Dispose();
            }
        }

        #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepStockMovementList));
            this.btnPrint = new pComponents.pButton();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(597, 594);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.btnPrint);
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnPrint, 0);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Size = new System.Drawing.Size(23, 594);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(22, 28);
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Select.png");
            this.imlGridMenu.Images.SetKeyName(1, "OpenRowDB-onClient.ico");
            this.imlGridMenu.Images.SetKeyName(2, "OpenRowDB-onServer.ico");
            this.imlGridMenu.Images.SetKeyName(3, "empty.ico");
            this.imlGridMenu.Images.SetKeyName(4, "Properties.bmp");
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(187, 78);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 27);
            this.btnPrint.TabIndex = 27;
            this.btnPrint.Text = "Pohyby na sklade";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // dlgRepStockMovementList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 630);
            this.Name = "dlgRepStockMovementList";
            this.Text = "dlgRepStockMovementList";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

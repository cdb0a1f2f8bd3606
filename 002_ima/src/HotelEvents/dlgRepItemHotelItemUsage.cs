/*
 * Shows a FastReport item-usage report inside the inherited preview form, built from two DataSets
 * and a begin and end date that the caller fills. Nothing runs until OK is clicked, because Setup
 * is empty and no Load handler is wired. The click handler registers both sets, passes three
 * checkbox states as report parameters, and writes the date range into the report. It then shows
 * the report or, with Ctrl held and the password accepted, opens the designer.
 */
namespace HotelEvents {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using FastReport;
    using FastReport.Data;
    using FastReport.Utils;
    using ima;
    using NavExport;

    public class dlgRepItemHotelItemUsage : Repository.dlgRepPreview {
        private pComponents.pButton btnPreview;
        private pComponents.pCheckBox chbShowHotelSum;
        private pComponents.pCheckBox chbShowStatistics;

        /// <summary>
        /// Registered with the report as Main and Grouped. Both start as empty DataSets rather than
        /// null.
        /// </summary>
        public DataSet dsMain = new  DataSet();
        public DataSet dsGrouped = new  DataSet();
        /// <summary>
        /// Integer-encoded dates that stay -1 until the caller sets them. They are converted with
        /// IntToDate for the date range text.
        /// </summary>
        public int dBegin = -1;
        public int dEnd = -1;

        #region Basics

        public dlgRepItemHotelItemUsage() {
            InitializeComponent();
        }

        public void Setup() {

        }

        private void btnPreview_Click(object sender, EventArgs e) {
            dlgLoadDataMsg loadMsg = new  dlgLoadDataMsg();
            loadMsg.prb.Visible = true;
            try {
                loadMsg.Show();
                loadMsg.Refresh();

                Report report = new Report();
                report.Preview = reppreview;

                report.Load(Functions.ReportPath() + "HotelSurvey/ItemHotelUsage.frx");

                report.RegisterData(DataAccess.DetailParameterTable.dataSet, "MTDetailParameter");
                report.RegisterData(dsMain, "Main");
                report.RegisterData(dsGrouped, "Grouped");
                report.SetParameterValue("ShowPrintedAtFromRepository", chbShowPrintedAtFromRepository.Checked);
                report.SetParameterValue("ShowStatistics", chbShowStatistics.Checked);
                report.SetParameterValue("ShowHotelSum", chbShowHotelSum.Checked);

                // The range text is written only when the loaded layout has an object named
                // BeginEndDate. The cast throws if that object is not a TextObject.
                TextObject txtBeginEnd = (TextObject)report.FindObject("BeginEndDate");

                if (txtBeginEnd != null)
                    txtBeginEnd.Text = Utils.gf.IntToDate(dBegin).ToShortDateString() + " - " + Utils.gf.IntToDate(dEnd).ToShortDateString();

                // Closed before the report or designer opens. The finally block disposes the
                // message on every path, including exceptions.
                loadMsg.Close();

                if (ModifierKeys == Keys.Control) {
                    dlgReportPassword passwordDlg = new  dlgReportPassword();
                    passwordDlg.ShowDialog();
                    if (passwordDlg.DialogResult == DialogResult.OK) {
                        report.Design();
                    }
                }
                else {
                    report.Show();
                }
            }
            finally {
                loadMsg.Dispose();
            }
        }

        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepItemHotelItemUsage));
            this.btnPreview = new pComponents.pButton();
            this.chbShowStatistics = new pComponents.pCheckBox();
            this.chbShowHotelSum = new pComponents.pCheckBox();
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
            this.pnlLeftMenu.Controls.Add(this.chbShowHotelSum);
            this.pnlLeftMenu.Controls.Add(this.chbShowStatistics);
            this.pnlLeftMenu.Controls.Add(this.btnPreview);
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowStatistics, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowHotelSum, 0);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // as1
            // 
            this.as1.Size = new System.Drawing.Size(23, 594);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(31, 24);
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
            this.imlGridMenu.Images.SetKeyName(0, "dialog-cancel-4.ico");
            this.imlGridMenu.Images.SetKeyName(1, "printer_24x24.ico");
            this.imlGridMenu.Images.SetKeyName(2, "printer-2-24.ico");
            this.imlGridMenu.Images.SetKeyName(3, "3floppy_unmount24.ico");
            this.imlGridMenu.Images.SetKeyName(4, "printer_24x24.ico");
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Location = new System.Drawing.Point(179, 177);
            this.btnPreview.Name = "Preview1";
            this.btnPreview.Size = new System.Drawing.Size(100, 27);
            this.btnPreview.TabIndex = 27;
            this.btnPreview.Text = "OK";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // chbShowStatistics
            // 
            this.chbShowStatistics.Checked = true;
            this.chbShowStatistics.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbShowStatistics.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chbShowStatistics.Location = new System.Drawing.Point(31, 63);
            this.chbShowStatistics.Name = "chbShowPrinted";
            this.chbShowStatistics.Size = new System.Drawing.Size(217, 24);
            this.chbShowStatistics.TabIndex = 28;
            this.chbShowStatistics.Text = "Statistiken anzeigen";
            this.chbShowStatistics.UseVisualStyleBackColor = true;
            // 
            // chbShowHotelSum
            // 
            this.chbShowHotelSum.Checked = true;
            this.chbShowHotelSum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbShowHotelSum.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chbShowHotelSum.Location = new System.Drawing.Point(31, 93);
            this.chbShowHotelSum.Name = "chbShowPrinted";
            this.chbShowHotelSum.Size = new System.Drawing.Size(217, 24);
            this.chbShowHotelSum.TabIndex = 29;
            this.chbShowHotelSum.Text = "Zimmertyp-Summen anzeigen";
            this.chbShowHotelSum.UseVisualStyleBackColor = true;
            // 
            // dlgRepItemHotelItemUsage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 630);
            this.Name = "dlgRepItemHotelItemUsage";
            this.Text = "dlgRepItemHotelItemUsage";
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

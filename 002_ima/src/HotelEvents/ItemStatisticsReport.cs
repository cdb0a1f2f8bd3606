/*
 * Shows a FastReport item statistics report for a DataSet filled by the caller, inside the preview
 * form it inherits. The caller assigns retLines and may call Setup to seed the date pickers.
 * Loading the form then runs btnPreview_Click at once. That handler registers the data, passes the
 * chosen grouping as a parameter, and either shows the report or opens the designer.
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

    public class ItemStatisticsReport : Repository.dlgRepPreview {
        /// <summary>
        /// Report data. It must hold at least one table before the form loads, because the Load
        /// handler reads Tables[0] right away.
        /// </summary>
        public DataSet retLines;
        private pComponents.pButton btnPreview;
        private pComponents.pRadioButton rbGroupByHotel;
        private pComponents.pRadioButton rbGroupByItem;
        private pComponents.pLabel lblOrder;
        private pComponents.pPanel pnlDateRange;
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pLabel lblBegin;
        private pComponents.pLabel lblEnd;

        #region Basics

        public ItemStatisticsReport() {
            InitializeComponent();
        }

        public void Setup() {            
            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
            // -1 marks an unset stored date. Begin then falls back to the first day of the server
            // date's year, and end falls back to the server date itself.
            if (dtpBegin.Value == -1) dtpBegin.Value = Utils.gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            if (dtpEnd.Value == -1) dtpEnd.Value = GV.gv.ServerDate.date_int;
        }

        private void btnPreview_Click(object sender, EventArgs e) {
            dlgLoadDataMsg loadMsg = new  dlgLoadDataMsg();
            loadMsg.prb.Visible = true;
            try {
                loadMsg.Show();
                loadMsg.Refresh();

                // An empty first table ends the preview before any report is built, and the
                // finally block still disposes the load message.
                if (retLines.Tables[0].Rows.Count == 0) {
                    return;
                }
                
                Report report = new Report();
                report.Preview = reppreview;

                report.Load(Functions.ReportPath() + "Hotelsurvey/ItemStatistics.frx");

                report.RegisterData(DataAccess.DetailParameterTable.dataSet, "MTDetailParameter");
                report.RegisterData(retLines, "retLines");

                // The hotel button starts checked, so the hotel grouping value is the default.
                if (rbGroupByHotel.Checked) report.SetParameterValue("GroupCriterium", "Store hotelid");
                else report.SetParameterValue("GroupCriterium", "Sort by item_id");

                loadMsg.Close();
                currentReport = report;

                // Only a plain Ctrl, with no other modifier, matches. It opens the designer behind
                // a password prompt instead of showing the report.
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

        #region debug

        private void ItemStatisticsReport_Load(object sender, EventArgs e) {
            // Builds the preview as soon as the form loads, so retLines must be set before the
            // form is shown.
            btnPreview_Click(null, null);
        }

        #endregion

        #region Windows Form Designer generated code
        private Report currentReport = null;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemStatisticsReport));
            this.btnPreview = new pComponents.pButton();
            this.rbGroupByHotel = new pComponents.pRadioButton();
            this.rbGroupByItem = new pComponents.pRadioButton();
            this.lblOrder = new pComponents.pLabel();
            this.pnlDateRange = new pComponents.pPanel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblBegin = new pComponents.pLabel();
            this.lblEnd = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlDateRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(597, 594);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pnlDateRange);
            this.pnlLeftMenu.Controls.Add(this.btnPreview);
            this.pnlLeftMenu.Controls.Add(this.rbGroupByHotel);
            this.pnlLeftMenu.Controls.Add(this.rbGroupByItem);
            this.pnlLeftMenu.Controls.Add(this.lblOrder);
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblOrder, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.rbGroupByItem, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.rbGroupByHotel, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlDateRange, 0);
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
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(22, 12);
            this.chbShowPrintedAtFromRepository.Visible = false;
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
            this.btnPreview.Location = new System.Drawing.Point(189, 223);
            this.btnPreview.Name = "Preview1";
            this.btnPreview.Size = new System.Drawing.Size(100, 27);
            this.btnPreview.TabIndex = 36;
            this.btnPreview.Text = "OK";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // rbGroupByHotel
            // 
            this.rbGroupByHotel.Checked = true;
            this.rbGroupByHotel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.rbGroupByHotel.Location = new System.Drawing.Point(44, 152);
            this.rbGroupByHotel.Name = "radioButton1";
            this.rbGroupByHotel.Size = new System.Drawing.Size(213, 24);
            this.rbGroupByHotel.TabIndex = 35;
            this.rbGroupByHotel.TabStop = true;
            this.rbGroupByHotel.Text = "Group by Hotel ID";
            this.rbGroupByHotel.UseVisualStyleBackColor = true;
            // 
            // rbGroupByItem
            // 
            this.rbGroupByItem.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.rbGroupByItem.Location = new System.Drawing.Point(44, 182);
            this.rbGroupByItem.Name = "radioButton2";
            this.rbGroupByItem.Size = new System.Drawing.Size(213, 24);
            this.rbGroupByItem.TabIndex = 34;
            this.rbGroupByItem.Text = "Group by Item ID";
            this.rbGroupByItem.UseVisualStyleBackColor = true;
            // 
            // lblOrder
            // 
            this.lblOrder.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblOrder.Int1 = 0;
            this.lblOrder.Location = new System.Drawing.Point(22, 132);
            this.lblOrder.Name = "pLabel4";
            this.lblOrder.pText1 = "";
            this.lblOrder.pText2 = "";
            this.lblOrder.pText3 = "";
            this.lblOrder.Size = new System.Drawing.Size(253, 17);
            this.lblOrder.TabIndex = 33;
            this.lblOrder.Text = "Order";
            this.lblOrder.UseCompatibleTextRendering = true;
            // 
            // pnlDateRange
            // 
            this.pnlDateRange.Controls.Add(this.dtpBegin);
            this.pnlDateRange.Controls.Add(this.dtpEnd);
            this.pnlDateRange.Controls.Add(this.lblBegin);
            this.pnlDateRange.Controls.Add(this.lblEnd);
            this.pnlDateRange.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDateRange.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDateRange.Location = new System.Drawing.Point(15, 50);
            this.pnlDateRange.Name = "pPanel3";
            this.pnlDateRange.Size = new System.Drawing.Size(274, 63);
            this.pnlDateRange.TabIndex = 37;
            this.pnlDateRange.Visible = false;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(9, 30);
            this.dtpBegin.Name = "dtpInStockDate";
            this.dtpBegin.Size = new System.Drawing.Size(115, 26);
            this.dtpBegin.TabIndex = 2;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(133, 30);
            this.dtpEnd.Name = "dtpBorrowedOutDate";
            this.dtpEnd.Size = new System.Drawing.Size(115, 28);
            this.dtpEnd.TabIndex = 3;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // lblBegin
            // 
            this.lblBegin.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblBegin.Int1 = 0;
            this.lblBegin.Location = new System.Drawing.Point(5, 9);
            this.lblBegin.Name = "pLabel2";
            this.lblBegin.pText1 = "";
            this.lblBegin.pText2 = "";
            this.lblBegin.pText3 = "";
            this.lblBegin.Size = new System.Drawing.Size(122, 17);
            this.lblBegin.TabIndex = 3;
            this.lblBegin.Text = "Von";
            this.lblBegin.UseCompatibleTextRendering = true;
            // 
            // lblEnd
            // 
            this.lblEnd.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblEnd.Int1 = 0;
            this.lblEnd.Location = new System.Drawing.Point(133, 7);
            this.lblEnd.Name = "LabelBorrowedOutDate";
            this.lblEnd.pText1 = "";
            this.lblEnd.pText2 = "";
            this.lblEnd.pText3 = "";
            this.lblEnd.Size = new System.Drawing.Size(111, 17);
            this.lblEnd.TabIndex = 6;
            this.lblEnd.Text = "Bis";
            this.lblEnd.UseCompatibleTextRendering = true;
            // 
            // ItemStatisticsReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 630);
            this.Name = "ItemStatisticsReport";
            this.Text = "Artikelstatistiken";
            this.Load += new System.EventHandler(this.ItemStatisticsReport_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlDateRange.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

/*
 * Lets the user pick a date range, a grouping mode and a price option, then loads item statistics
 * for that range and shows them in a FastReport preview. Setup fills the date pickers from stored
 * report dates, using fallbacks when a stored date is -1. The Preview click runs the query and
 * registers the result, together with the company data, under the names the report template uses.
 * It then sets two parameters and either shows the report or, when Control is held and a password
 * dialog returns OK, opens the designer. A loading dialog stays visible while this runs and is
 * disposed on every path.
 */
using System;
using System.Windows.Forms;
using FastReport;
using DatabaseUtils;
using Utils;
using pComponents;
namespace ima.HotelEvents {
    public class dlgRepItemStatistics_2 : Repository.dlgRepPreview {
        private pPanel pnlDates;
        public pSpecialDateTimePicker dtpBegin;
        public pSpecialDateTimePicker dtpEnd;
        private pLabel lblStartDate;
        private pLabel lblEndDate;
        private pButton btnPreview;
        private pRadioButton rbGroup;
        private pRadioButton rbDepartment;
        private pLabel lblCalculationMethod;
        private pCheckBox chbShowPrices;
        private FastReport.Report currentReport = null;
        private System.ComponentModel.IContainer components = null;
        public dlgRepItemStatistics_2() {
            InitializeComponent();
        }
        public void Setup() {
            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
            // A stored date of -1 means no date is set, so the start falls back to January 1 of
            // the server date's year and the end falls back to the server date.
            if (dtpBegin.Value == -1)
                dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            if (dtpEnd.Value == -1)
                dtpEnd.Value = GV.gv.ServerDate.date_int;
        }
        private void btnPreview_Click(object sender, EventArgs e) {
            dlgLoadDataMsg loadMsg = new dlgLoadDataMsg();
            loadMsg.prb.Visible = true;
            try {
                loadMsg.Show();
                loadMsg.Refresh();
                Utils.Definitions.TDataSetStruct data = DatabaseUtils.DBUtils.GetDataSet(A.c4b10067e6b805bad848cd4f4faca6f06.ItemStatisticsQuery(dtpBegin.Value, dtpEnd.Value));
                // A nonzero Result means the query failed, so the log message is written and a
                // warning is shown; the finally block still disposes the loading dialog.
                if (data.BasePackage.Result != 0) {
                    FileUtils.WriteInLogIMA("REPORT_" + data.BasePackage.LogMessage);
                    gf.pMessage("REPORT_ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }
                // An empty first table ends the click with no report and no message.
                if (data.dataSet.Tables[0].Rows.Count == 0)
                    return;
                Report rep = new Report();
                // Binding Preview to the form's embedded preview control makes Show render there
                // instead of in a separate window.
                rep.Preview = reppreview;
                rep.Load(Functions.ReportPath() + "repStatisticsOfItems.frx");
                rep.RegisterData(A.CompanyCommonData.CompanyInfo.dataSet, "common");
                // The names "common" and "newreport" must match the data source names inside the
                // template file.
                rep.RegisterData(data.dataSet, "newreport");
                // The template receives the string "department" or "group"; rbGroup starts
                // checked, so "group" is the default.
                if (rbDepartment.Checked == true)
                    rep.SetParameterValue("isDepartment", "department");
                else
                    rep.SetParameterValue("isDepartment", "group");
                rep.SetParameterValue("showPrices", chbShowPrices.Checked);
                loadMsg.Close();
                currentReport = rep;
                // Holding Control while clicking opens the designer only after the password dialog
                // returns OK; a cancel shows nothing at all.
                if (Control.ModifierKeys == Keys.Control) {
                    dlgReportPassword dlgPassword = new dlgReportPassword();
                    DialogResult result = dlgPassword.ShowDialog();
                    if (dlgPassword.DialogResult == DialogResult.OK) {
                        bool designed = rep.Design();
                    }
                } else rep.Show();
            } finally {
                loadMsg.Dispose();
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepItemStatistics_2));
            this.pnlDates = new pComponents.pPanel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblStartDate = new pComponents.pLabel();
            this.lblEndDate = new pComponents.pLabel();
            this.btnPreview = new pComponents.pButton();
            this.rbGroup = new pComponents.pRadioButton();
            this.rbDepartment = new pComponents.pRadioButton();
            this.lblCalculationMethod = new pComponents.pLabel();
            this.chbShowPrices = new pComponents.pCheckBox();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlDates.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(597, 594);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.chbShowPrices);
            this.pnlLeftMenu.Controls.Add(this.btnPreview);
            this.pnlLeftMenu.Controls.Add(this.rbGroup);
            this.pnlLeftMenu.Controls.Add(this.rbDepartment);
            this.pnlLeftMenu.Controls.Add(this.lblCalculationMethod);
            this.pnlLeftMenu.Controls.Add(this.pnlDates);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlDates, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblCalculationMethod, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.rbDepartment, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.rbGroup, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrices, 0);
            // 
            // as1
            // 
            this.as1.Size = new System.Drawing.Size(23, 594);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Visible = false;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "printer.ico");
            this.imlGridMenu.Images.SetKeyName(1, "excelsrc.ico");
            this.imlGridMenu.Images.SetKeyName(2, "LastEntries");
            this.imlGridMenu.Images.SetKeyName(3, "planer.ico");
            this.imlGridMenu.Images.SetKeyName(4, "componentsrc.ico");
            // 
            // pnlDates
            // 
            this.pnlDates.Controls.Add(this.dtpBegin);
            this.pnlDates.Controls.Add(this.dtpEnd);
            this.pnlDates.Controls.Add(this.lblStartDate);
            this.pnlDates.Controls.Add(this.lblEndDate);
            this.pnlDates.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDates.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDates.Location = new System.Drawing.Point(12, 51);
            this.pnlDates.Name = "pnlDates";
            this.pnlDates.Size = new System.Drawing.Size(274, 63);
            this.pnlDates.TabIndex = 38;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(9, 30);
            this.dtpBegin.Name = "dtpBegin";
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
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(115, 28);
            this.dtpEnd.TabIndex = 3;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // lblStartDate
            // 
            this.lblStartDate.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblStartDate.Int1 = 0;
            this.lblStartDate.Location = new System.Drawing.Point(5, 9);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.pText1 = "";
            this.lblStartDate.pText2 = "";
            this.lblStartDate.pText3 = "";
            this.lblStartDate.Size = new System.Drawing.Size(122, 17);
            this.lblStartDate.TabIndex = 3;
            this.lblStartDate.Text = "HOTEL_REPORT_STATS_STARTDATE";
            this.lblStartDate.UseCompatibleTextRendering = true;
            // 
            // lblEndDate
            // 
            this.lblEndDate.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblEndDate.Int1 = 0;
            this.lblEndDate.Location = new System.Drawing.Point(133, 7);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.pText1 = "";
            this.lblEndDate.pText2 = "";
            this.lblEndDate.pText3 = "";
            this.lblEndDate.Size = new System.Drawing.Size(111, 17);
            this.lblEndDate.TabIndex = 6;
            this.lblEndDate.Text = "HOTEL_REPORT_STATS_ENDDATE";
            this.lblEndDate.UseCompatibleTextRendering = true;
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPreview.Location = new System.Drawing.Point(186, 270);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(100, 27);
            this.btnPreview.TabIndex = 42;
            this.btnPreview.Text = "LBL_PREVIEW";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // rbGroup
            // 
            this.rbGroup.Checked = true;
            this.rbGroup.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.rbGroup.Location = new System.Drawing.Point(43, 191);
            this.rbGroup.Name = "rbGroup";
            this.rbGroup.Size = new System.Drawing.Size(213, 24);
            this.rbGroup.TabIndex = 41;
            this.rbGroup.TabStop = true;
            this.rbGroup.Text = "ItemStats_Group";
            this.rbGroup.UseVisualStyleBackColor = true;
            // 
            // rbDepartment
            // 
            this.rbDepartment.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.rbDepartment.Location = new System.Drawing.Point(43, 221);
            this.rbDepartment.Name = "rbDepartment";
            this.rbDepartment.Size = new System.Drawing.Size(213, 24);
            this.rbDepartment.TabIndex = 40;
            this.rbDepartment.Text = "ItemStats_Department";
            this.rbDepartment.UseVisualStyleBackColor = true;
            // 
            // lblCalculationMethod
            // 
            this.lblCalculationMethod.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblCalculationMethod.Int1 = 0;
            this.lblCalculationMethod.Location = new System.Drawing.Point(21, 171);
            this.lblCalculationMethod.Name = "lblCalculationMethod";
            this.lblCalculationMethod.pText1 = "";
            this.lblCalculationMethod.pText2 = "";
            this.lblCalculationMethod.pText3 = "";
            this.lblCalculationMethod.Size = new System.Drawing.Size(253, 17);
            this.lblCalculationMethod.TabIndex = 39;
            this.lblCalculationMethod.Text = "ItemStats_CalculationMethod";
            this.lblCalculationMethod.UseCompatibleTextRendering = true;
            // 
            // chbShowPrices
            // 
            this.chbShowPrices.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chbShowPrices.Location = new System.Drawing.Point(43, 132);
            this.chbShowPrices.Name = "chbShowPrices";
            this.chbShowPrices.Size = new System.Drawing.Size(213, 24);
            this.chbShowPrices.TabIndex = 43;
            this.chbShowPrices.Text = "ItemStats_showPrices";
            this.chbShowPrices.UseVisualStyleBackColor = true;
            // 
            // dlgRepItemStatistics_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 630);
            this.Name = "dlgRepItemStatistics_2";
            this.Text = "HOTEL_REPORT_ItemStats2";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlDates.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

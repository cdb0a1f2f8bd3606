/*
 * Lets the user pick a date range and a work-number filter, runs a database query built from them,
 * and shows the result in a FastReport preview or, optionally, its designer. Setup must run first:
 * it fills the two date pickers from dates stored on GV.gv and prepares the filter control.
 * btnShow_Click checks the dates, writes them back to GV.gv, calls GetReportData, then loads the
 * report template with the returned data set. The GV.gv dates are the shared state, so the next
 * dialog opens with the last range used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using Utils;
using FastReport;

namespace ima
{
	public partial class dlgRepWorkNumberBilling : Repository.dlgRepPreview
	{
	    public dlgRepWorkNumberBilling()
	    {
	        InitializeComponent();
	    }

	    /// <summary>
	    /// Seeds the pickers from the last used range; a stored value of -1 means no date was kept.
	    /// </summary>
	    public void Setup()
	    {
	        dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
	        dtpEnd.Value = GV.gv.EntryAmountReportEndDate;

	        // With no stored dates and a server date in March of some year, begin becomes January
	        // 1 of that year and end becomes the server date itself.
	        if (dtpBegin.Value==-1)
	            dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year,1,1));
	        if (dtpEnd.Value == -1)
	            dtpEnd.Value = GV.gv.ServerDate.date_int;


            ucGLRepFilter1.Setup(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(303199),
                ima.UserControls.ucGLRepFilter.GLARepFilterType.workno);
	    }

	    private global::Utils.Definitions.TDataSetStruct GetReportData()
	    {
            // If no filter condition applies, the empty string fills the query's third
            // placeholder.
            string filter = "";
	        // The single-item filter applies only when the combo holds a positive value. The
	        // multi-select check runs next, so it wins if both hold.
	        if (ucGLRepFilter1.rbOne.Checked && Functions.ComboSelValue(ucGLRepFilter1.cbx) > 0)
	            filter = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(476979)+Functions.ComboSelValue(ucGLRepFilter1.cbx);
            if (ucGLRepFilter1.rbSel.Checked && ucGLRepFilter1.selectedIDs != "")
	            filter = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(477028),
	                ucGLRepFilter1.selectedIDs);

	        // Dates go into the query as the pickers' integer values, not as DateTime.
	        var sql = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1102232),
                dtpBegin.Value, dtpEnd.Value, filter);
	        return DatabaseUtils.DBUtils.GetDataSet(sql);
	    }

        void btnShow_Click(object sender, EventArgs e)
        {
            // A -1 date means the picker is empty, so the report is refused before any query runs.
            if (dtpBegin.Value == -1 || dtpEnd.Value == -1)
            {
                DialogResult msgResult = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(209576),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                var focused = dtpBegin.Focus();
                return;
            }
            var loadMsg = new dlgLoadDataMsg();
            try
            {
                loadMsg.Show();
                loadMsg.Refresh();
                // Dates are stored before the query, so they persist even when the query fails.
                GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
                GV.gv.EntryAmountReportEndDate = dtpEnd.Value;
                var data = GetReportData();
                // A nonzero Result means the query failed; the log message is written and the user
                // warned, and the finally block still disposes the loading dialog.
                if (data.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1052995) +
                                                        data.BasePackage.LogMessage);
                    DialogResult errorResult =
                        gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(38529), MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return;
                }
                Report report = new Report();
                report.Preview = reppreview;
                report.Load(Functions.ReportPath()+A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1103680));
                report.RegisterData(data.dataSet);
                report.SetParameterValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(31484), chbShowPrintedAtFromRepository.Checked);
                TextObject txtPeriod = (TextObject)report.FindObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(209783));
                if (txtPeriod != null)
                    txtPeriod.Text = gf.IntToDate(dtpBegin.Value).ToShortDateString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(854) + (gf.IntToDate(dtpEnd.Value)).ToShortDateString();
                // Closed before the viewer opens so it does not stay on top of the report.
                loadMsg.Close();
                // Holding Ctrl while clicking opens the designer instead, but only after the
                // password dialog returns OK; otherwise nothing is shown.
                if (Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword dlgPassword = new dlgReportPassword();
                    DialogResult passwordResult = dlgPassword.ShowDialog();
                    if (dlgPassword.DialogResult == DialogResult.OK)
                    {
                        var designed = report.Design();
                    }
                }
                else
                {
                    report.Show();
                }
            }
            finally
            {
                // Runs on every path after the loading dialog is created, including the early
                // return on query failure.
                loadMsg.Dispose();
            }
        }

        #region | Designer generated code |
        private pButton btnShow;
        private pPanel pnlDates;
        public pSpecialDateTimePicker dtpBegin;
        public pSpecialDateTimePicker dtpEnd;
        private pLabel lblBegin;
        private pLabel lblEnd;
        private ima.UserControls.ucGLRepFilter ucGLRepFilter1;
        private pPanel pPanel2;
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null) {components.Dispose();}
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgRepWorkNumberBilling));
            this.btnShow = new pComponents.pButton();
            this.pnlDates = new pComponents.pPanel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblBegin = new pComponents.pLabel();
            this.lblEnd = new pComponents.pLabel();
            this.ucGLRepFilter1 = new ima.UserControls.ucGLRepFilter();
            this.pPanel2 = new pComponents.pPanel();
            pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlDates.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(689, 631);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pPanel2);
            this.pnlLeftMenu.Controls.Add(this.btnShow);
            this.pnlLeftMenu.Controls.Add(this.pnlDates);
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 631);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlDates, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnShow, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pPanel2, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 403);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1025, 631);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1002, 0);
            this.as1.Size = new System.Drawing.Size(23, 631);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(1114, 5);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 78);
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 631);
            this.pPanel1.Size = new System.Drawing.Size(1025, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(399, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425))));
            this.imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
            this.imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
            this.imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
            this.imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
            this.imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
            // 
            // btnShow
            // 
            this.btnShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShow.Location = new System.Drawing.Point(202, 589);
            this.btnShow.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(38666);
			this.btnShow.Size = new System.Drawing.Size(100, 27);
            this.btnShow.TabIndex = 21;
			this.btnShow.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(213171);
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // pnlDates
            // 
            this.pnlDates.Controls.Add(this.dtpBegin);
            this.pnlDates.Controls.Add(this.dtpEnd);
            this.pnlDates.Controls.Add(this.lblBegin);
            this.pnlDates.Controls.Add(this.lblEnd);
            this.pnlDates.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDates.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDates.Location = new System.Drawing.Point(6, 12);
            this.pnlDates.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29995);
            this.pnlDates.Size = new System.Drawing.Size(296, 60);
            this.pnlDates.TabIndex = 20;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(9, 32);
            this.dtpBegin.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12654);
            this.dtpBegin.Size = new System.Drawing.Size(102, 26);
            this.dtpBegin.TabIndex = 0;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(137, 32);
            this.dtpEnd.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29746);
            this.dtpEnd.Size = new System.Drawing.Size(102, 28);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // lblBegin
            // 
            this.lblBegin.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblBegin.Int1 = 0;
            this.lblBegin.Location = new System.Drawing.Point(5, 9);
            this.lblBegin.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12865);
            this.lblBegin.pText1 = "";
            this.lblBegin.pText2 = "";
            this.lblBegin.pText3 = "";
			this.lblBegin.Size = new System.Drawing.Size(122, 17);
            this.lblBegin.TabIndex = 3;
			this.lblBegin.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13384);
            this.lblBegin.UseCompatibleTextRendering = true;
            // 
            // lblEnd
            // 
            this.lblEnd.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblEnd.Int1 = 0;
            this.lblEnd.Location = new System.Drawing.Point(137, 9);
            this.lblEnd.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13655);
            this.lblEnd.pText1 = "";
            this.lblEnd.pText2 = "";
            this.lblEnd.pText3 = "";
			this.lblEnd.Size = new System.Drawing.Size(122, 17);
            this.lblEnd.TabIndex = 6;
			this.lblEnd.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13485);
            this.lblEnd.UseCompatibleTextRendering = true;
            // 
            // ucGLRepFilter1
            // 
            this.ucGLRepFilter1.AutoSize = true;
			this.ucGLRepFilter1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucGLRepFilter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGLRepFilter1.Location = new System.Drawing.Point(0, 0);
            this.ucGLRepFilter1.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(482685);
            this.ucGLRepFilter1.Size = new System.Drawing.Size(287, 469);
            this.ucGLRepFilter1.TabIndex = 22;
            // 
            // pPanel2
            // 
            this.pPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
			this.pPanel2.Controls.Add(this.ucGLRepFilter1);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(12, 102);
            this.pPanel2.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(30010);
            this.pPanel2.Size = new System.Drawing.Size(287, 469);
            this.pPanel2.TabIndex = 26;
            // 
            // dlgRepWorkNumberBilling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 667);
			this.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1103743);
			this.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1103790);
            pnlLeftMenu.ResumeLayout(false);
            pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlDates.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.pPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

namespace ima.Management.Controlling
{
	partial class frmGlaSummaryMonnthlyReport
	{
		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGlaSummaryMonnthlyReport));
			System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.pToolStrip_i19 = new pComponents.pToolStrip();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnPrint = new System.Windows.Forms.ToolStripButton();
			this.pnlMain = new pComponents.pPanel();
			this.grdData = new pComponents.pDBGridViewSpecial_Ima2();
			this.pnlLegend = new pComponents.pCollapsePanel();
			this.tlpLegend = new pComponents.pTableLayoutPanel();
			this.pnlColorGreen = new pComponents.pPanel();
			this.pnlColorYellow = new pComponents.pPanel();
			this.lblLegendYellow = new pComponents.pLabel();
			this.lblLegendRed = new pComponents.pLabel();
			this.pnlColorRed = new pComponents.pPanel();
			this.lblLegendGreen = new pComponents.pLabel();
			this.pnlSpacer = new pComponents.pPanel();
			this.pnlFilter = new pComponents.pCollapsePanel();
			this.chbExcludeZeroBalances = new pComponents.pCheckBox();
			this.numPeriod = new pComponents.pNumericUpDown();
			this.lblPeriod = new pComponents.pLabel();
			this.pToolStrip_i19.SuspendLayout();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
			this.pnlLegend.SuspendLayout();
			this.tlpLegend.SuspendLayout();
			this.pnlFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPeriod)).BeginInit();
			this.SuspendLayout();
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "image0.png");
			this.imlGridMenu.Images.SetKeyName(1, "image1.png");
			this.imlGridMenu.Images.SetKeyName(2, "image2.png");
			this.imlGridMenu.Images.SetKeyName(3, "image3.png");
			this.imlGridMenu.Images.SetKeyName(4, "image4.png");
			// 
			// pToolStrip_i19
			// 
			this.pToolStrip_i19.GradientBegin = System.Drawing.Color.Gainsboro;
			this.pToolStrip_i19.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pToolStrip_i19.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.pToolStrip_i19.GripMargin = new System.Windows.Forms.Padding(0);
			this.pToolStrip_i19.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.pToolStrip_i19.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.btnRefresh,
				this.toolStripSeparator1,
				this.btnPrint});
			this.pToolStrip_i19.Location = new System.Drawing.Point(0, 0);
			this.pToolStrip_i19.Name = "pToolStrip_i19";
			this.pToolStrip_i19.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.pToolStrip_i19.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.pToolStrip_i19.Size = new System.Drawing.Size(1117, 31);
			this.pToolStrip_i19.TabIndex = 28;
			this.pToolStrip_i19.Text = "pToolStrip_i19";
			// 
			// btnRefresh
			// 
			this.btnRefresh.Image = Properties.Resources.Refresh;
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnRefresh.Size = new System.Drawing.Size(86, 20);
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			this.toolStripSeparator1.Visible = false;
			// 
			// btnPrint
			// 
			this.btnPrint.Image = Properties.Resources.Printer;
			this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnPrint.Size = new System.Drawing.Size(72, 20);
			this.btnPrint.Text = "Print";
			this.btnPrint.Visible = false;
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.grdData);
			this.pnlMain.Controls.Add(this.pnlLegend);
			this.pnlMain.Controls.Add(this.pnlSpacer);
			this.pnlMain.Controls.Add(this.pnlFilter);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlMain.Location = new System.Drawing.Point(0, 31);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
			this.pnlMain.Size = new System.Drawing.Size(1117, 653);
			this.pnlMain.TabIndex = 30;
			// 
			// grdData
			// 
			this.grdData.AllowUserToAddRows = false;
			this.grdData.AllowUserToDeleteRows = false;
			this.grdData.BackgroundColor = System.Drawing.Color.Silver;
			headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
			headerCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdData.ColumnHeadersDefaultCellStyle = headerCellStyle;
			this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
			defaultCellStyle.Font = new System.Drawing.Font("Arial", 8F);
			defaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
			defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdData.DefaultCellStyle = defaultCellStyle;
			this.grdData.DisplayBlobRectangle = true;
			this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdData.GridSettings = this.grs;
			this.grdData.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdData.HiddenFields")));
			this.grdData.HideFieldsSetAsHidden = true;
			this.grdData.Language = null;
			this.grdData.Location = new System.Drawing.Point(5, 88);
			this.grdData.MenuImageList = null;
			this.grdData.MultiSelect = false;
			this.grdData.Name = "grdData";
			this.grdData.NoOrderFields = resources.GetString("grdData.NoOrderFields");
			this.grdData.OrderingColumnDiffColor = false;
			this.grdData.ReadOnly = true;
			this.grdData.RowHeadersWidth = 25;
			this.grdData.RowTemplate.Height = 17;
			this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdData.ShowChecks = false;
			this.grdData.ShowColProp = false;
			this.grdData.ShowExport = true;
			this.grdData.ShowZeros = false;
			this.grdData.Size = new System.Drawing.Size(1107, 500);
			this.grdData.StandardTab = true;
			this.grdData.TabIndex = 6;
			this.grdData.WrapTitle = false;
			// 
			// pnlLegend
			// 
			this.pnlLegend.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
			this.pnlLegend.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
			this.pnlLegend.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
			this.pnlLegend.Controls.Add(this.tlpLegend);
			this.pnlLegend.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlLegend.FullHeight = 60;
			this.pnlLegend.FullWidth = 200;
			this.pnlLegend.Int1 = 0;
			this.pnlLegend.Int2 = 0;
			this.pnlLegend.Int3 = 0;
			this.pnlLegend.Int4 = 0;
			this.pnlLegend.Location = new System.Drawing.Point(5, 588);
			this.pnlLegend.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this.pnlLegend.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
			this.pnlLegend.Name = "pnlLegend";
			this.pnlLegend.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
			this.pnlLegend.Size = new System.Drawing.Size(1107, 60);
			this.pnlLegend.Str1 = null;
			this.pnlLegend.Str2 = null;
			this.pnlLegend.Str3 = null;
			this.pnlLegend.Str4 = null;
			this.pnlLegend.TabIndex = 12;
			this.pnlLegend.Title = "Legend";
			this.pnlLegend.TitleAntiAlias = false;
			this.pnlLegend.TitleFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlLegend.TitleFontColor = System.Drawing.Color.SteelBlue;
			this.pnlLegend.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
			this.pnlLegend.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			// 
			// tlpLegend
			// 
			this.tlpLegend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tlpLegend.ColumnCount = 13;
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpLegend.Controls.Add(this.pnlColorGreen, 5, 0);
			this.tlpLegend.Controls.Add(this.pnlColorYellow, 7, 0);
			this.tlpLegend.Controls.Add(this.lblLegendYellow, 6, 0);
			this.tlpLegend.Controls.Add(this.lblLegendRed, 0, 0);
			this.tlpLegend.Controls.Add(this.pnlColorRed, 1, 0);
			this.tlpLegend.Controls.Add(this.lblLegendGreen, 4, 0);
			this.tlpLegend.Location = new System.Drawing.Point(7, 28);
			this.tlpLegend.Name = "tlpLegend";
			this.tlpLegend.RowCount = 1;
			this.tlpLegend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpLegend.Size = new System.Drawing.Size(1093, 22);
			this.tlpLegend.TabIndex = 20;
			// 
			// pnlColorGreen
			// 
			this.pnlColorGreen.BackColor = System.Drawing.Color.FromArgb(208, 253, 208);
			this.pnlColorGreen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlColorGreen.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlColorGreen.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlColorGreen.Location = new System.Drawing.Point(179, 3);
			this.pnlColorGreen.Name = "pnlColorGreen";
			this.pnlColorGreen.Size = new System.Drawing.Size(14, 16);
			this.pnlColorGreen.TabIndex = 21;
			// 
			// pnlColorYellow
			// 
			this.pnlColorYellow.BackColor = System.Drawing.Color.PaleGoldenrod;
			this.pnlColorYellow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlColorYellow.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlColorYellow.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlColorYellow.Location = new System.Drawing.Point(260, 3);
			this.pnlColorYellow.Name = "pnlColorYellow";
			this.pnlColorYellow.Size = new System.Drawing.Size(16, 16);
			this.pnlColorYellow.TabIndex = 10;
			// 
			// lblLegendYellow
			// 
			this.lblLegendYellow.AutoSize = true;
			this.lblLegendYellow.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLegendYellow.Int1 = 0;
			this.lblLegendYellow.Location = new System.Drawing.Point(199, 0);
			this.lblLegendYellow.Name = "lblLegendYellow";
			this.lblLegendYellow.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.lblLegendYellow.pText1 = "";
			this.lblLegendYellow.pText2 = "";
			this.lblLegendYellow.pText3 = "";
			this.lblLegendYellow.Size = new System.Drawing.Size(55, 22);
			this.lblLegendYellow.TabIndex = 11;
			this.lblLegendYellow.Text = "Totals";
			this.lblLegendYellow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLegendYellow.UseCompatibleTextRendering = true;
			// 
			// lblLegendRed
			// 
			this.lblLegendRed.AutoSize = true;
			this.lblLegendRed.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLegendRed.Int1 = 0;
			this.lblLegendRed.Location = new System.Drawing.Point(3, 0);
			this.lblLegendRed.Name = "lblLegendRed";
			this.lblLegendRed.pText1 = "";
			this.lblLegendRed.pText2 = "";
			this.lblLegendRed.pText3 = "";
			this.lblLegendRed.Size = new System.Drawing.Size(56, 22);
			this.lblLegendRed.TabIndex = 17;
			this.lblLegendRed.Text = "Assets";
			this.lblLegendRed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLegendRed.UseCompatibleTextRendering = true;
			// 
			// pnlColorRed
			// 
			this.pnlColorRed.BackColor = System.Drawing.Color.MistyRose;
			this.pnlColorRed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlColorRed.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlColorRed.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlColorRed.Location = new System.Drawing.Point(65, 3);
			this.pnlColorRed.Name = "pnlColorRed";
			this.pnlColorRed.Size = new System.Drawing.Size(14, 16);
			this.pnlColorRed.TabIndex = 16;
			// 
			// lblLegendGreen
			// 
			this.lblLegendGreen.AutoSize = true;
			this.lblLegendGreen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLegendGreen.Int1 = 0;
			this.lblLegendGreen.Location = new System.Drawing.Point(105, 0);
			this.lblLegendGreen.Name = "lblLegendGreen";
			this.lblLegendGreen.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.lblLegendGreen.pText1 = "";
			this.lblLegendGreen.pText2 = "";
			this.lblLegendGreen.pText3 = "";
			this.lblLegendGreen.Size = new System.Drawing.Size(68, 22);
			this.lblLegendGreen.TabIndex = 19;
			this.lblLegendGreen.Text = "Liabilities";
			this.lblLegendGreen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLegendGreen.UseCompatibleTextRendering = true;
			// 
			// pnlSpacer
			// 
			this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlSpacer.Location = new System.Drawing.Point(5, 83);
			this.pnlSpacer.Name = "pnlSpacer";
			this.pnlSpacer.Size = new System.Drawing.Size(1107, 5);
			this.pnlSpacer.TabIndex = 5;
			// 
			// pnlFilter
			// 
			this.pnlFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
			this.pnlFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
			this.pnlFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
			this.pnlFilter.Controls.Add(this.chbExcludeZeroBalances);
			this.pnlFilter.Controls.Add(this.numPeriod);
			this.pnlFilter.Controls.Add(this.lblPeriod);
			this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlFilter.FullHeight = 169;
			this.pnlFilter.FullWidth = 200;
			this.pnlFilter.Int1 = 0;
			this.pnlFilter.Int2 = 0;
			this.pnlFilter.Int3 = 0;
			this.pnlFilter.Int4 = 0;
			this.pnlFilter.Location = new System.Drawing.Point(5, 5);
			this.pnlFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this.pnlFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
			this.pnlFilter.Name = "pnlFilter";
			this.pnlFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
			this.pnlFilter.Size = new System.Drawing.Size(1107, 78);
			this.pnlFilter.Str1 = null;
			this.pnlFilter.Str2 = null;
			this.pnlFilter.Str3 = null;
			this.pnlFilter.Str4 = null;
			this.pnlFilter.TabIndex = 7;
			this.pnlFilter.Title = "Filter";
			this.pnlFilter.TitleAntiAlias = false;
			this.pnlFilter.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.pnlFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
			this.pnlFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			// 
			// chbExcludeZeroBalances
			// 
			this.chbExcludeZeroBalances.Location = new System.Drawing.Point(112, 47);
			this.chbExcludeZeroBalances.Name = "chbExcludeZeroBalances";
			this.chbExcludeZeroBalances.Size = new System.Drawing.Size(322, 24);
			this.chbExcludeZeroBalances.TabIndex = 109;
			this.chbExcludeZeroBalances.Text = "Exclude zero balances";
			this.chbExcludeZeroBalances.UseVisualStyleBackColor = true;
			// 
			// numPeriod
			// 
			this.numPeriod.Location = new System.Drawing.Point(7, 49);
			this.numPeriod.Maximum = new decimal(new int[] {
				10000,
				0,
				0,
				0});
			this.numPeriod.Name = "numPeriod";
			this.numPeriod.Size = new System.Drawing.Size(85, 21);
			this.numPeriod.TabIndex = 77;
			this.numPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblPeriod
			// 
			this.lblPeriod.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblPeriod.Int1 = 0;
			this.lblPeriod.Location = new System.Drawing.Point(5, 29);
			this.lblPeriod.Name = "lblPeriod";
			this.lblPeriod.pText1 = "";
			this.lblPeriod.pText2 = "";
			this.lblPeriod.pText3 = "";
			this.lblPeriod.Size = new System.Drawing.Size(87, 17);
			this.lblPeriod.TabIndex = 76;
			this.lblPeriod.Text = "Year";
			this.lblPeriod.UseCompatibleTextRendering = true;
			// 
			// frmGlaSummaryMonnthlyReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1117, 684);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pToolStrip_i19);
			this.Name = "frmGlaSummaryMonnthlyReport";
			this.Text = "General ledger monthly summary";
			this.Load += new System.EventHandler(this.frmGlaSummaryMonnthlyReport_Load);
			this.pToolStrip_i19.ResumeLayout(false);
			this.pToolStrip_i19.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
			this.pnlLegend.ResumeLayout(false);
			this.tlpLegend.ResumeLayout(false);
			this.tlpLegend.PerformLayout();
			this.pnlFilter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numPeriod)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private pComponents.pToolStrip pToolStrip_i19;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnPrint;
		private pComponents.pPanel pnlMain;
		private pComponents.pDBGridViewSpecial_Ima2 grdData;
		private pComponents.pCollapsePanel pnlLegend;
		private pComponents.pTableLayoutPanel tlpLegend;
		private pComponents.pPanel pnlColorGreen;
		private pComponents.pPanel pnlColorYellow;
		private pComponents.pLabel lblLegendYellow;
		private pComponents.pLabel lblLegendRed;
		private pComponents.pPanel pnlColorRed;
		private pComponents.pLabel lblLegendGreen;
		private pComponents.pPanel pnlSpacer;
		private pComponents.pCollapsePanel pnlFilter;
		private pComponents.pNumericUpDown numPeriod;
		private pComponents.pLabel lblPeriod;
		private pComponents.pCheckBox chbExcludeZeroBalances;
	}
}

namespace ima
{
	partial class frmDocumentFolderSettings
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocumentFolderSettings));
			System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.pts = new pComponents.pToolStrip();
			this.putNew = new System.Windows.Forms.ToolStripButton();
			this.putEdit = new System.Windows.Forms.ToolStripButton();
			this.putDel = new System.Windows.Forms.ToolStripButton();
			this.tssSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.putRef = new System.Windows.Forms.ToolStripButton();
			this.tssSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.putPrint = new System.Windows.Forms.ToolStripButton();
			this.pms = new pComponents.pMenuStrip();
			this.pmiF7 = new System.Windows.Forms.ToolStripMenuItem();
			this.pmiF8 = new System.Windows.Forms.ToolStripMenuItem();
			this.pmiSeek = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlMain = new pComponents.pPanel();
			this.gcGrid = new pComponents.pDBGridViewSpecial_Ima2();
			this.pnlSpacer = new pComponents.pPanel();
			this.pcpSeek = new pComponents.pCollapsePanel();
			this.lblSeekValue = new pComponents.pLabel();
			this.lblSeekField = new pComponents.pLabel();
			this.tbPicSeekVal = new pComponents.pTextBox();
			this.ccbPicSeekFields = new pComponents.pComboBox();
			this.pbtClearFilter = new pComponents.pButton();
			this.pbtFilter = new pComponents.pButton();
			this.pts.SuspendLayout();
			this.pms.SuspendLayout();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcGrid)).BeginInit();
			this.pcpSeek.SuspendLayout();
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
			// pts
			// 
			this.pts.GradientBegin = System.Drawing.Color.Gainsboro;
			this.pts.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pts.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.pts.GripMargin = new System.Windows.Forms.Padding(0);
			this.pts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.pts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.putNew,
			this.putEdit,
			this.putDel,
			this.tssSeparator1,
			this.putRef,
			this.tssSeparator2,
			this.putPrint});
			this.pts.Location = new System.Drawing.Point(0, 0);
			this.pts.Name = "pts";
			this.pts.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.pts.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.pts.Size = new System.Drawing.Size(668, 31);
			this.pts.TabIndex = 29;
			this.pts.Text = "pToolStrip1";
			// 
			// putNew
			// 
			this.putNew.Image = global::ima.Properties.Resources.document_add;
			this.putNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.putNew.Name = "putNew";
			this.putNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.putNew.Size = new System.Drawing.Size(71, 20);
			this.putNew.Text = "New";
			this.putNew.Click += new System.EventHandler(this.tstPage_Click);
			// 
			// putEdit
			// 
			this.putEdit.Image = global::ima.Properties.Resources.Edit_new;
			this.putEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.putEdit.Name = "putEdit";
			this.putEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.putEdit.Size = new System.Drawing.Size(67, 20);
			this.putEdit.Text = "Edit";
			this.putEdit.Click += new System.EventHandler(this.tstPage_Click);
			// 
			// putDel
			// 
			this.putDel.Image = global::ima.Properties.Resources.document_delete;
			this.putDel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.putDel.Name = "putDel";
			this.putDel.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.putDel.Size = new System.Drawing.Size(80, 20);
			this.putDel.Text = "Delete";
			this.putDel.Click += new System.EventHandler(this.putDel_Click);
			// 
			// tssSeparator1
			// 
			this.tssSeparator1.Name = "tssSeparator1";
			this.tssSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// putRef
			// 
			this.putRef.Image = global::ima.Properties.Resources.Refresh;
			this.putRef.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.putRef.Name = "putRef";
			this.putRef.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.putRef.Size = new System.Drawing.Size(86, 20);
			this.putRef.Text = "Refresh";
			this.putRef.Click += new System.EventHandler(this.putRef_Click);
			// 
			// tssSeparator2
			// 
			this.tssSeparator2.Name = "tssSeparator2";
			this.tssSeparator2.Size = new System.Drawing.Size(6, 23);
			this.tssSeparator2.Visible = false;
			// 
			// putPrint
			// 
			this.putPrint.Image = global::ima.Properties.Resources.Printer;
			this.putPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.putPrint.Name = "putPrint";
			this.putPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.putPrint.Size = new System.Drawing.Size(72, 20);
			this.putPrint.Text = "Print";
			this.putPrint.Visible = false;
			// 
			// pms
			// 
			this.pms.AllowMerge = false;
			this.pms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.pmiF7,
			this.pmiF8,
			this.pmiSeek});
			this.pms.Location = new System.Drawing.Point(0, 0);
			this.pms.Name = "pMenuStrip1";
			this.pms.Size = new System.Drawing.Size(668, 24);
			this.pms.TabIndex = 30;
			this.pms.Text = "pMenuStrip1";
			this.pms.Visible = false;
			// 
			// pmiF7
			// 
			this.pmiF7.Name = "pmiF7";
			this.pmiF7.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.pmiF7.Size = new System.Drawing.Size(79, 20);
			this.pmiF7.Text = "F7";
			// 
			// pmiF8
			// 
			this.pmiF8.Name = "pmiF8";
			this.pmiF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.pmiF8.Size = new System.Drawing.Size(75, 20);
			this.pmiF8.Text = "F8";
			// 
			// pmiSeek
			// 
			this.pmiSeek.Name = "pmiSeek";
			this.pmiSeek.ShortcutKeyDisplayString = "F3";
			this.pmiSeek.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.pmiSeek.Size = new System.Drawing.Size(88, 20);
			this.pmiSeek.Text = "Search";
			this.pmiSeek.Click += new System.EventHandler(this.pmiSeek_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.gcGrid);
			this.pnlMain.Controls.Add(this.pnlSpacer);
			this.pnlMain.Controls.Add(this.pcpSeek);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlMain.Location = new System.Drawing.Point(0, 31);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
			this.pnlMain.Size = new System.Drawing.Size(668, 486);
			this.pnlMain.TabIndex = 31;
			// 
			// gcGrid
			// 
			this.gcGrid.AllowUserToAddRows = false;
			this.gcGrid.AllowUserToDeleteRows = false;
			this.gcGrid.BackgroundColor = System.Drawing.Color.Silver;
			headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
			headerCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gcGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
			this.gcGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
			defaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
			defaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
			defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gcGrid.DefaultCellStyle = defaultCellStyle;
			this.gcGrid.DisplayBlobRectangle = true;
			this.gcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcGrid.GridSettings = this.grs;
			this.gcGrid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gcGrid.HiddenFields")));
			this.gcGrid.HideFieldsSetAsHidden = true;
			this.gcGrid.Language = null;
			this.gcGrid.Location = new System.Drawing.Point(5, 89);
			this.gcGrid.MenuImageList = null;
			this.gcGrid.MultiSelect = false;
			this.gcGrid.Name = "gcGrid";
			this.gcGrid.NoOrderFields = null;
			this.gcGrid.OrderingColumnDiffColor = true;
			this.gcGrid.ReadOnly = true;
			this.gcGrid.RowTemplate.Height = 17;
			this.gcGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gcGrid.ShowChecks = false;
			this.gcGrid.ShowColProp = true;
			this.gcGrid.ShowExport = true;
			this.gcGrid.ShowZeros = true;
			this.gcGrid.Size = new System.Drawing.Size(658, 392);
			this.gcGrid.StandardTab = true;
			this.gcGrid.TabIndex = 6;
			this.gcGrid.WrapTitle = false;
			this.gcGrid.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.putSettings_Click);
			this.gcGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gcGrid_CellClick);
			this.gcGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gcGrid_CellDoubleClick);
			// 
			// pnlSpacer
			// 
			this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlSpacer.Location = new System.Drawing.Point(5, 84);
			this.pnlSpacer.Name = "pnlSpacer";
			this.pnlSpacer.Size = new System.Drawing.Size(658, 5);
			this.pnlSpacer.TabIndex = 5;
			// 
			// pcpSeek
			// 
			this.pcpSeek.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
			this.pcpSeek.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
			this.pcpSeek.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
			this.pcpSeek.Controls.Add(this.lblSeekValue);
			this.pcpSeek.Controls.Add(this.lblSeekField);
			this.pcpSeek.Controls.Add(this.tbPicSeekVal);
			this.pcpSeek.Controls.Add(this.ccbPicSeekFields);
			this.pcpSeek.Controls.Add(this.pbtClearFilter);
			this.pcpSeek.Controls.Add(this.pbtFilter);
			this.pcpSeek.Dock = System.Windows.Forms.DockStyle.Top;
			this.pcpSeek.FullHeight = 79;
			this.pcpSeek.FullWidth = 200;
			this.pcpSeek.Int1 = 0;
			this.pcpSeek.Int2 = 0;
			this.pcpSeek.Int3 = 0;
			this.pcpSeek.Int4 = 0;
			this.pcpSeek.Location = new System.Drawing.Point(5, 5);
			this.pcpSeek.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this.pcpSeek.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
			this.pcpSeek.Name = "pcpSeek";
			this.pcpSeek.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
			this.pcpSeek.Size = new System.Drawing.Size(658, 79);
			this.pcpSeek.Str1 = null;
			this.pcpSeek.Str2 = null;
			this.pcpSeek.Str3 = null;
			this.pcpSeek.Str4 = null;
			this.pcpSeek.TabIndex = 2;
			this.pcpSeek.Title = "Search";
			this.pcpSeek.TitleAntiAlias = false;
			this.pcpSeek.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pcpSeek.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.pcpSeek.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
			this.pcpSeek.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			// 
			// lblSeekValue
			// 
			this.lblSeekValue.Int1 = 0;
			this.lblSeekValue.Location = new System.Drawing.Point(234, 29);
			this.lblSeekValue.Name = "lblSeekValue";
			this.lblSeekValue.pText1 = "";
			this.lblSeekValue.pText2 = "";
			this.lblSeekValue.pText3 = "";
			this.lblSeekValue.Size = new System.Drawing.Size(223, 17);
			this.lblSeekValue.TabIndex = 9;
			this.lblSeekValue.Text = "Search value";
			this.lblSeekValue.UseCompatibleTextRendering = true;
			// 
			// lblSeekField
			// 
			this.lblSeekField.Int1 = 0;
			this.lblSeekField.Location = new System.Drawing.Point(5, 29);
			this.lblSeekField.Name = "lblSeekField";
			this.lblSeekField.pText1 = "";
			this.lblSeekField.pText2 = "";
			this.lblSeekField.pText3 = "";
			this.lblSeekField.Size = new System.Drawing.Size(223, 17);
			this.lblSeekField.TabIndex = 8;
			this.lblSeekField.Text = "Search field";
			this.lblSeekField.UseCompatibleTextRendering = true;
			// 
			// tbPicSeekVal
			// 
			this.tbPicSeekVal.BackColor = System.Drawing.Color.White;
			this.tbPicSeekVal.DefaultValue = double.NaN;
			this.tbPicSeekVal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.tbPicSeekVal.Location = new System.Drawing.Point(234, 46);
			this.tbPicSeekVal.Name = "tbPicSeekVal";
			this.tbPicSeekVal.pColor = System.Drawing.Color.White;
			this.tbPicSeekVal.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbPicSeekVal.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbPicSeekVal.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbPicSeekVal.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.tbPicSeekVal.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbPicSeekVal.pText1 = "";
			this.tbPicSeekVal.pText2 = "";
			this.tbPicSeekVal.pText3 = "";
			this.tbPicSeekVal.pType = TEditType.etText;
			this.tbPicSeekVal.Size = new System.Drawing.Size(209, 22);
			this.tbPicSeekVal.TabIndex = 7;
			this.tbPicSeekVal.Value = "";
			this.tbPicSeekVal.TextChanged += new System.EventHandler(this.tbPicSeekVal_TextChanged);
			// 
			// ccbPicSeekFields
			// 
			this.ccbPicSeekFields.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.ccbPicSeekFields.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ccbPicSeekFields.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.ccbPicSeekFields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ccbPicSeekFields.FormattingEnabled = true;
			this.ccbPicSeekFields.Location = new System.Drawing.Point(5, 46);
			this.ccbPicSeekFields.Name = "ccbPicSeekFields";
			this.ccbPicSeekFields.SearchValueResetInterval = 2000D;
			this.ccbPicSeekFields.Size = new System.Drawing.Size(209, 22);
			this.ccbPicSeekFields.TabIndex = 6;
			this.ccbPicSeekFields.TranslateIt = true;
			// 
			// pbtClearFilter
			// 
			this.pbtClearFilter.Image = global::ima.Properties.Resources.funnel_delete;
			this.pbtClearFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.pbtClearFilter.Location = new System.Drawing.Point(660, 43);
			this.pbtClearFilter.Name = "pbtClearFilter";
			this.pbtClearFilter.Size = new System.Drawing.Size(142, 25);
			this.pbtClearFilter.TabIndex = 5;
			this.pbtClearFilter.Text = "Clear filter";
			this.pbtClearFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.pbtClearFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.pbtClearFilter.UseVisualStyleBackColor = true;
			this.pbtClearFilter.Visible = false;
			// 
			// pbtFilter
			// 
			this.pbtFilter.Image = global::ima.Properties.Resources.funnel_preferences;
			this.pbtFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.pbtFilter.Location = new System.Drawing.Point(512, 43);
			this.pbtFilter.Name = "pbtFilter";
			this.pbtFilter.Size = new System.Drawing.Size(142, 25);
			this.pbtFilter.TabIndex = 4;
			this.pbtFilter.Text = "Filter";
			this.pbtFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.pbtFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.pbtFilter.UseVisualStyleBackColor = true;
			this.pbtFilter.Visible = false;
			// 
			// frmDocumentFolderSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(668, 517);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pts);
			this.Controls.Add(this.pms);
			this.Name = "frmDocumentFolderSettings";
			this.Text = "Document folders";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDocumentFolderSettings_FormClosing);
			this.Load += new System.EventHandler(this.frmDocumentFolderSettings_Load);
			this.pts.ResumeLayout(false);
			this.pts.PerformLayout();
			this.pms.ResumeLayout(false);
			this.pms.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcGrid)).EndInit();
			this.pcpSeek.ResumeLayout(false);
			this.pcpSeek.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private pComponents.pToolStrip pts;
		private System.Windows.Forms.ToolStripButton putNew;
		private System.Windows.Forms.ToolStripButton putEdit;
		private System.Windows.Forms.ToolStripButton putDel;
		private System.Windows.Forms.ToolStripSeparator tssSeparator1;
		private System.Windows.Forms.ToolStripButton putRef;
		private System.Windows.Forms.ToolStripSeparator tssSeparator2;
		private System.Windows.Forms.ToolStripButton putPrint;
		private pComponents.pMenuStrip pms;
		private System.Windows.Forms.ToolStripMenuItem pmiF7;
		private System.Windows.Forms.ToolStripMenuItem pmiF8;
		private System.Windows.Forms.ToolStripMenuItem pmiSeek;
		private pComponents.pPanel pnlMain;
		private pComponents.pDBGridViewSpecial_Ima2 gcGrid;
		private pComponents.pPanel pnlSpacer;
		private pComponents.pCollapsePanel pcpSeek;
		private pComponents.pLabel lblSeekValue;
		private pComponents.pLabel lblSeekField;
		private pComponents.pTextBox tbPicSeekVal;
		private pComponents.pComboBox ccbPicSeekFields;
		private pComponents.pButton pbtClearFilter;
		private pComponents.pButton pbtFilter;
	}
}

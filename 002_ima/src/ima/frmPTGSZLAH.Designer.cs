namespace ima
{
	partial class frmPTGSZLAH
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPTGSZLAH));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tlbFormButtons = new pComponents.pToolStrip();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.btnCreateXml = new System.Windows.Forms.ToolStripButton();
			this.pnlMain = new pComponents.pPanel();
			this.pnlGrid = new pComponents.pPanel();
			this.pnlGridInner = new pComponents.pPanel();
			this.grdMain = new pComponents.pDBGridViewSpecial_Ima2();
			this.pnlSpace = new pComponents.pPanel();
			this.cpnlFilter = new pComponents.pCollapsePanel();
			this.btnView = new pComponents.pToolButton();
			this.btnFolder = new pComponents.pToolButton();
			this.txtName = new pComponents.pTextBox();
			this.lblName = new pComponents.pLabel();
			this.dnmRocDp = new pComponents.pNumericUpDown();
			this.lblRok = new pComponents.pLabel();
			this.cboMesicDp = new pComponents.pComboBox();
			this.lblMesic = new pComponents.pLabel();
			this.lblDteFrom = new pComponents.pLabel();
			this.lblDteTo = new pComponents.pLabel();
			this.dteFrom = new pComponents.pSpecialDateTimePicker();
			this.dteTo = new pComponents.pSpecialDateTimePicker();
			this.tlbFormButtons.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.pnlGrid.SuspendLayout();
			this.pnlGridInner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
			this.cpnlFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dnmRocDp)).BeginInit();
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
			// tlbFormButtons
			// 
			this.tlbFormButtons.GradientBegin = System.Drawing.Color.Gainsboro;
			this.tlbFormButtons.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.tlbFormButtons.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.tlbFormButtons.GripMargin = new System.Windows.Forms.Padding(0);
			this.tlbFormButtons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tlbFormButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnRefresh,
			this.btnCreateXml});
			this.tlbFormButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.tlbFormButtons.Location = new System.Drawing.Point(0, 0);
			this.tlbFormButtons.Name = "tlbFormButtons";
			this.tlbFormButtons.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.tlbFormButtons.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tlbFormButtons.Size = new System.Drawing.Size(907, 31);
			this.tlbFormButtons.TabIndex = 14;
			this.tlbFormButtons.Text = "tlbFormButtons";
			// 
			// btnRefresh
			// 
			this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnRefresh.Size = new System.Drawing.Size(109, 20);
			this.btnRefresh.Text = "Obnovit (F2)";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// btnCreateXml
			// 
			this.btnCreateXml.Image = global::ima.Properties.Resources.Copy_Progress_Green;
			this.btnCreateXml.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCreateXml.Name = "btnCreateXml";
			this.btnCreateXml.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnCreateXml.Size = new System.Drawing.Size(125, 20);
			this.btnCreateXml.Text = "Vytvořit XML";
			this.btnCreateXml.Click += new System.EventHandler(this.btnCreateXml_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.pnlGrid);
			this.pnlMain.Controls.Add(this.pnlSpace);
			this.pnlMain.Controls.Add(this.cpnlFilter);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlMain.Location = new System.Drawing.Point(0, 31);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
			this.pnlMain.Size = new System.Drawing.Size(907, 616);
			this.pnlMain.TabIndex = 15;
			// 
			// pnlGrid
			// 
			this.pnlGrid.Controls.Add(this.pnlGridInner);
			this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlGrid.Location = new System.Drawing.Point(5, 140);
			this.pnlGrid.Name = "pnlGrid";
			this.pnlGrid.Size = new System.Drawing.Size(897, 471);
			this.pnlGrid.TabIndex = 9;
			// 
			// pnlGridInner
			// 
			this.pnlGridInner.Controls.Add(this.grdMain);
			this.pnlGridInner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlGridInner.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlGridInner.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlGridInner.Location = new System.Drawing.Point(0, 0);
			this.pnlGridInner.Name = "pnlGridInner";
			this.pnlGridInner.Size = new System.Drawing.Size(897, 471);
			this.pnlGridInner.TabIndex = 3;
			// 
			// grdMain
			// 
			this.grdMain.AllowUserToAddRows = false;
			this.grdMain.AllowUserToDeleteRows = false;
			this.grdMain.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdMain.DisplayBlobRectangle = true;
			this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdMain.GridSettings = this.grsWhite;
			this.grdMain.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdMain.HiddenFields")));
			this.grdMain.HideFieldsSetAsHidden = true;
			this.grdMain.Language = null;
			this.grdMain.Location = new System.Drawing.Point(0, 0);
			this.grdMain.MenuImageList = null;
			this.grdMain.MultiSelect = false;
			this.grdMain.Name = "grdMain";
			this.grdMain.NoOrderFields = "";
			this.grdMain.OrderingColumnDiffColor = false;
			this.grdMain.ReadOnly = true;
			this.grdMain.RowTemplate.Height = 17;
			this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdMain.ShowChecks = false;
			this.grdMain.ShowColProp = true;
			this.grdMain.ShowExport = true;
			this.grdMain.ShowZeros = false;
			this.grdMain.Size = new System.Drawing.Size(897, 471);
			this.grdMain.StandardTab = true;
			this.grdMain.TabIndex = 6;
			this.grdMain.WrapTitle = false;
			// 
			// pnlSpace
			// 
			this.pnlSpace.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSpace.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlSpace.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlSpace.Location = new System.Drawing.Point(5, 135);
			this.pnlSpace.Name = "pnlSpace";
			this.pnlSpace.Size = new System.Drawing.Size(897, 5);
			this.pnlSpace.TabIndex = 5;
			// 
			// cpnlFilter
			// 
			this.cpnlFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.cpnlFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.cpnlFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.cpnlFilter.Controls.Add(this.btnView);
			this.cpnlFilter.Controls.Add(this.btnFolder);
			this.cpnlFilter.Controls.Add(this.txtName);
			this.cpnlFilter.Controls.Add(this.lblName);
			this.cpnlFilter.Controls.Add(this.dnmRocDp);
			this.cpnlFilter.Controls.Add(this.lblRok);
			this.cpnlFilter.Controls.Add(this.cboMesicDp);
			this.cpnlFilter.Controls.Add(this.lblMesic);
			this.cpnlFilter.Controls.Add(this.lblDteFrom);
			this.cpnlFilter.Controls.Add(this.lblDteTo);
			this.cpnlFilter.Controls.Add(this.dteFrom);
			this.cpnlFilter.Controls.Add(this.dteTo);
			this.cpnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.cpnlFilter.FullHeight = 87;
			this.cpnlFilter.FullWidth = 200;
			this.cpnlFilter.Int1 = 0;
			this.cpnlFilter.Int2 = 0;
			this.cpnlFilter.Int3 = 0;
			this.cpnlFilter.Int4 = 0;
			this.cpnlFilter.Location = new System.Drawing.Point(5, 5);
			this.cpnlFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.cpnlFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.cpnlFilter.Name = "cpnlFilter";
			this.cpnlFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.cpnlFilter.Size = new System.Drawing.Size(897, 130);
			this.cpnlFilter.Str1 = null;
			this.cpnlFilter.Str2 = null;
			this.cpnlFilter.Str3 = null;
			this.cpnlFilter.Str4 = null;
			this.cpnlFilter.TabIndex = 2;
			this.cpnlFilter.Title = "Filtr";
			this.cpnlFilter.TitleAntiAlias = false;
			this.cpnlFilter.TitleFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpnlFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.cpnlFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.cpnlFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			// 
			// btnView
			// 
			this.btnView.BackColor = System.Drawing.Color.Transparent;
			this.btnView.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnView.Checked = false;
			this.btnView.Down = false;
			this.btnView.FlatAppearance.BorderSize = 0;
			this.btnView.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnView.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnView.FormNameToStart = "";
			this.btnView.Image = global::ima.Properties.Resources.document_view;
			this.btnView.Location = new System.Drawing.Point(587, 100);
			this.btnView.Name = "btnView";
			this.btnView.RightName = "";
			this.btnView.Size = new System.Drawing.Size(22, 22);
			this.btnView.TabIndex = 15;
			this.btnView.UseVisualStyleBackColor = false;
			// 
			// btnFolder
			// 
			this.btnFolder.BackColor = System.Drawing.Color.Transparent;
			this.btnFolder.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnFolder.Checked = false;
			this.btnFolder.Down = false;
			this.btnFolder.FlatAppearance.BorderSize = 0;
			this.btnFolder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnFolder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnFolder.FormNameToStart = "";
			this.btnFolder.Image = global::ima.Properties.Resources.Folder;
			this.btnFolder.Location = new System.Drawing.Point(615, 102);
			this.btnFolder.Name = "btnFolder";
			this.btnFolder.RightName = "";
			this.btnFolder.Size = new System.Drawing.Size(22, 22);
			this.btnFolder.TabIndex = 14;
			this.btnFolder.UseVisualStyleBackColor = false;
			// 
			// txtName
			// 
			this.txtName.BackColor = System.Drawing.Color.White;
			this.txtName.DefaultValue = double.NaN;
			this.txtName.Enabled = false;
			this.txtName.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtName.Location = new System.Drawing.Point(7, 101);
			this.txtName.Name = "txtName";
			this.txtName.pColor = System.Drawing.Color.White;
			this.txtName.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtName.pText1 = "";
			this.txtName.pText2 = "";
			this.txtName.pText3 = "";
			this.txtName.pType = TEditType.etText;
			this.txtName.Size = new System.Drawing.Size(574, 22);
			this.txtName.TabIndex = 13;
			this.txtName.Value = "";
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Int1 = 0;
			this.lblName.Location = new System.Drawing.Point(7, 83);
			this.lblName.Name = "lblName";
			this.lblName.pText1 = "";
			this.lblName.pText2 = "";
			this.lblName.pText3 = "";
			this.lblName.Size = new System.Drawing.Size(125, 18);
			this.lblName.TabIndex = 12;
			this.lblName.Text = "Adresář a název souboru";
			this.lblName.UseCompatibleTextRendering = true;
			// 
			// dnmRocDp
			// 
			this.dnmRocDp.Location = new System.Drawing.Point(7, 53);
			this.dnmRocDp.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.dnmRocDp.Name = "dnmRocDp";
			this.dnmRocDp.Size = new System.Drawing.Size(79, 21);
			this.dnmRocDp.TabIndex = 11;
			this.dnmRocDp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.dnmRocDp.ValueChanged += new System.EventHandler(this.cboMesicDp_SelectedValueChanged);
			// 
			// lblRok
			// 
			this.lblRok.AutoSize = true;
			this.lblRok.Int1 = 0;
			this.lblRok.Location = new System.Drawing.Point(7, 34);
			this.lblRok.Name = "lblRok";
			this.lblRok.pText1 = "";
			this.lblRok.pText2 = "";
			this.lblRok.pText3 = "";
			this.lblRok.Size = new System.Drawing.Size(31, 18);
			this.lblRok.TabIndex = 10;
			this.lblRok.Text = "Rok";
			this.lblRok.UseCompatibleTextRendering = true;
			// 
			// cboMesicDp
			// 
			this.cboMesicDp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboMesicDp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboMesicDp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboMesicDp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMesicDp.FormattingEnabled = true;
			this.cboMesicDp.Items.AddRange(new object[] {
			"January",
			"February",
			"March",
			"April",
			"May",
			"June",
			"July",
			"August",
			"September",
			"October",
			"November",
			"December"});
			this.cboMesicDp.Location = new System.Drawing.Point(107, 52);
			this.cboMesicDp.Name = "cboMesicDp";
			this.cboMesicDp.SearchValueResetInterval = 2000D;
			this.cboMesicDp.Size = new System.Drawing.Size(121, 22);
			this.cboMesicDp.TabIndex = 9;
			this.cboMesicDp.TranslateIt = true;
			this.cboMesicDp.SelectedValueChanged += new System.EventHandler(this.cboMesicDp_SelectedValueChanged);
			// 
			// lblMesic
			// 
			this.lblMesic.AutoSize = true;
			this.lblMesic.Int1 = 0;
			this.lblMesic.Location = new System.Drawing.Point(107, 34);
			this.lblMesic.Name = "lblMesic";
			this.lblMesic.pText1 = "";
			this.lblMesic.pText2 = "";
			this.lblMesic.pText3 = "";
			this.lblMesic.Size = new System.Drawing.Size(45, 18);
			this.lblMesic.TabIndex = 7;
			this.lblMesic.Text = "Měsíc";
			this.lblMesic.UseCompatibleTextRendering = true;
			// 
			// lblDteFrom
			// 
			this.lblDteFrom.AutoSize = true;
			this.lblDteFrom.Int1 = 0;
			this.lblDteFrom.Location = new System.Drawing.Point(384, 33);
			this.lblDteFrom.Name = "lblDteFrom";
			this.lblDteFrom.pText1 = "";
			this.lblDteFrom.pText2 = "";
			this.lblDteFrom.pText3 = "";
			this.lblDteFrom.Size = new System.Drawing.Size(53, 18);
			this.lblDteFrom.TabIndex = 8;
			this.lblDteFrom.Text = "Do";
			this.lblDteFrom.UseCompatibleTextRendering = true;
			this.lblDteFrom.Visible = false;
			// 
			// lblDteTo
			// 
			this.lblDteTo.AutoSize = true;
			this.lblDteTo.Int1 = 0;
			this.lblDteTo.Location = new System.Drawing.Point(269, 33);
			this.lblDteTo.Name = "lblDteTo";
			this.lblDteTo.pText1 = "";
			this.lblDteTo.pText2 = "";
			this.lblDteTo.pText3 = "";
			this.lblDteTo.Size = new System.Drawing.Size(62, 18);
			this.lblDteTo.TabIndex = 5;
			this.lblDteTo.Text = "Od";
			this.lblDteTo.UseCompatibleTextRendering = true;
			this.lblDteTo.Visible = false;
			// 
			// dteFrom
			// 
			this.dteFrom.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dteFrom.Enabled = false;
			this.dteFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dteFrom.Location = new System.Drawing.Point(384, 54);
			this.dteFrom.Name = "dteFrom";
			this.dteFrom.Size = new System.Drawing.Size(107, 21);
			this.dteFrom.TabIndex = 6;
			this.dteFrom.UseShortTimeFormat = false;
			this.dteFrom.Value = -1;
			this.dteFrom.Visible = false;
			// 
			// dteTo
			// 
			this.dteTo.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dteTo.Enabled = false;
			this.dteTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dteTo.Location = new System.Drawing.Point(269, 54);
			this.dteTo.Name = "dteTo";
			this.dteTo.Size = new System.Drawing.Size(107, 21);
			this.dteTo.TabIndex = 4;
			this.dteTo.UseShortTimeFormat = false;
			this.dteTo.Value = -1;
			this.dteTo.Visible = false;
			// 
			// frmPTGSZLAH
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(907, 647);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.tlbFormButtons);
			this.Name = "frmPTGSZLAH";
			this.Text = "PTGSZLAH";
			this.Load += new System.EventHandler(this.frmDphFive_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdMain_GridKeyDown);
			this.tlbFormButtons.ResumeLayout(false);
			this.tlbFormButtons.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlGrid.ResumeLayout(false);
			this.pnlGridInner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
			this.cpnlFilter.ResumeLayout(false);
			this.cpnlFilter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dnmRocDp)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private pComponents.pToolStrip tlbFormButtons;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private System.Windows.Forms.ToolStripButton btnCreateXml;
		private pComponents.pPanel pnlMain;
		private pComponents.pPanel pnlGrid;
		private pComponents.pPanel pnlGridInner;
		private pComponents.pDBGridViewSpecial_Ima2 grdMain;
		private pComponents.pPanel pnlSpace;
		private pComponents.pCollapsePanel cpnlFilter;
		private pComponents.pToolButton btnView;
		private pComponents.pToolButton btnFolder;
		private pComponents.pTextBox txtName;
		private pComponents.pLabel lblName;
		private pComponents.pNumericUpDown dnmRocDp;
		private pComponents.pLabel lblRok;
		private pComponents.pComboBox cboMesicDp;
		private pComponents.pLabel lblMesic;
		private pComponents.pLabel lblDteFrom;
		private pComponents.pLabel lblDteTo;
		private pComponents.pSpecialDateTimePicker dteFrom;
		private pComponents.pSpecialDateTimePicker dteTo;
	}
}

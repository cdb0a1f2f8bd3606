namespace ima.HotelEvents
{
   partial class dlgHotelQuotTemplate
   {

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgHotelQuotTemplate));
            System.Windows.Forms.DataGridViewCellStyle cellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pPanel2 = new pComponents.pPanel();
            this.pPanel4 = new pComponents.pPanel();
            this.pPanel6 = new pComponents.pPanel();
            this.pPanel14 = new pComponents.pPanel();
            this.elmeno = new pComponents.pTextBox();
            this.pLabel31 = new pComponents.pLabel();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.lng = new pComponents.pDBGridViewSpecial_Ima2();
            this.ptxcLng = new pComponents.pTabControl();
            this.cst = new System.Windows.Forms.TabPage();
            this.cRowGridDataPanel = new pComponents.pPanel();
            this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pPanel7 = new pComponents.pPanel();
            this.ucpdeGridVersion = new ima.UserControls.ucPrintDocsEditor();
            this.pPanel9 = new pComponents.pPanel();
            this._pPanel4 = new pComponents.pPanel();
            this.ucpdeRTFVersion = new ima.UserControls.ucPrintDocsEditor();
            this.pPanel8 = new pComponents.pPanel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pPanel5 = new pComponents.pPanel();
            this.pTableLayoutPanel2 = new pComponents.pTableLayoutPanel();
            this.pPanel10 = new pComponents.pPanel();
            this.ucpdeODTGridVersion = new ima.UserControls.ucPrintDocsEditor();
            this.pPanel13 = new pComponents.pPanel();
            this.pPanel11 = new pComponents.pPanel();
            this.ucpdeODTRTFVersion = new ima.UserControls.ucPrintDocsEditor();
            this.pPanel12 = new pComponents.pPanel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.pPanel4.SuspendLayout();
            this.pPanel6.SuspendLayout();
            this.pCollapsePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lng)).BeginInit();
            this.ptxcLng.SuspendLayout();
            this.cst.SuspendLayout();
            this.cRowGridDataPanel.SuspendLayout();
            this.pTableLayoutPanel1.SuspendLayout();
            this.pPanel7.SuspendLayout();
            this._pPanel4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pPanel5.SuspendLayout();
            this.pTableLayoutPanel2.SuspendLayout();
            this.pPanel10.SuspendLayout();
            this.pPanel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 635);
            this.pPanel1.Size = new System.Drawing.Size(937, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(737, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Document.png");
            this.imlGridMenu.Images.SetKeyName(1, "excelmm2.png");
            this.imlGridMenu.Images.SetKeyName(2, "_vieweye.png");
            this.imlGridMenu.Images.SetKeyName(3, "excel2013.png");
            this.imlGridMenu.Images.SetKeyName(4, "_print.png");
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.pPanel4);
            this.pPanel2.Controls.Add(this.pCollapsePanel1);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 0);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(937, 635);
            this.pPanel2.TabIndex = 2;
            // 
            // pPanel4
            // 
            this.pPanel4.Controls.Add(this.ptxcLng);
            this.pPanel4.Controls.Add(this.pPanel6);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(377, 0);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(560, 635);
            this.pPanel4.TabIndex = 1;
            // 
            // pPanel6
            // 
            this.pPanel6.BackColor = System.Drawing.Color.Beige;
            this.pPanel6.Controls.Add(this.pPanel14);
            this.pPanel6.Controls.Add(this.elmeno);
            this.pPanel6.Controls.Add(this.pLabel31);
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(0, 0);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(560, 59);
            this.pPanel6.TabIndex = 1;
            // 
            // pPanel14
            // 
            this.pPanel14.BackColor = System.Drawing.Color.Goldenrod;
            this.pPanel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel14.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel14.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel14.Location = new System.Drawing.Point(0, 58);
            this.pPanel14.Name = "pPanel14";
            this.pPanel14.Size = new System.Drawing.Size(560, 1);
            this.pPanel14.TabIndex = 1;
            // 
            // elmeno
            // 
            this.elmeno.BackColor = System.Drawing.Color.White;
            this.elmeno.DefaultValue = double.NaN;
            this.elmeno.Font = new System.Drawing.Font("Arial", 9F);
            this.elmeno.Location = new System.Drawing.Point(6, 28);
            this.elmeno.MaxLength = 255;
            this.elmeno.Name = "elmeno";
            this.elmeno.pColor = System.Drawing.Color.White;
            this.elmeno.pFont = new System.Drawing.Font("Arial", 9F);
            this.elmeno.pNegativeColor = System.Drawing.Color.MistyRose;
            this.elmeno.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.elmeno.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.elmeno.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.elmeno.pText1 = "";
            this.elmeno.pText2 = "";
            this.elmeno.pText3 = "";
            this.elmeno.pType = TEditType.etText;
            this.elmeno.Size = new System.Drawing.Size(574, 22);
            this.elmeno.TabIndex = 0;
            this.elmeno.Value = "";
            // 
            // pLabel31
            // 
            this.pLabel31.Int1 = 0;
            this.pLabel31.Location = new System.Drawing.Point(6, 9);
            this.pLabel31.Name = "pLabel31";
            this.pLabel31.pText1 = "";
            this.pLabel31.pText2 = "";
            this.pLabel31.pText3 = "";
            this.pLabel31.Size = new System.Drawing.Size(349, 16);
            this.pLabel31.TabIndex = 0;
            this.pLabel31.Text = "cName";
            this.pLabel31.UseCompatibleTextRendering = true;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.lng);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pCollapsePanel1.FullHeight = 100;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(0, 0);
            this.pCollapsePanel1.MainGradientDirection = pCommon.TGradientDirection.gdHorizontalHalf;
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(377, 635);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 0;
            this.pCollapsePanel1.Title = "uUIMenuH3PointAlray";
            this.pCollapsePanel1.TitleAlign = pCommon.TTitleAlign.taRight;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.SteelBlue;
            this.pCollapsePanel1.TitleGradientDirection = pCommon.TGradientDirection.gdHorizontalHalf;
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // lng
            // 
            this.lng.AllowUserToAddRows = false;
            this.lng.AllowUserToDeleteRows = false;
            this.lng.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lng.BackgroundColor = System.Drawing.Color.Silver;
            cellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle9.BackColor = System.Drawing.SystemColors.Control;
            cellStyle9.Font = new System.Drawing.Font("Arial", 9F);
            cellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lng.ColumnHeadersDefaultCellStyle = cellStyle9;
            this.lng.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lng.DisplayBlobRectangle = true;
            this.lng.GridSettings = grs;
            this.lng.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("lng.HiddenFields")));
            this.lng.HideFieldsSetAsHidden = true;
            this.lng.Language = null;
            this.lng.Location = new System.Drawing.Point(3, 3);
            this.lng.MenuImageList = null;
            this.lng.MultiSelect = false;
            this.lng.Name = "lng";
            this.lng.NoOrderFields = null;
            this.lng.OrderingColumnDiffColor = true;
            this.lng.ReadOnly = true;
            this.lng.RowTemplate.Height = 17;
            this.lng.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lng.ShowChecks = false;
            this.lng.ShowColProp = false;
            this.lng.ShowExport = true;
            this.lng.ShowZeros = true;
            this.lng.Size = new System.Drawing.Size(348, 628);
            this.lng.StandardTab = true;
            this.lng.TabIndex = 7;
            this.lng.WrapTitle = false;
            // 
            // ptxcLng
            // 
            this.ptxcLng.Controls.Add(this.cst);
            this.ptxcLng.Controls.Add(this.tabPage1);
            this.ptxcLng.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptxcLng.Location = new System.Drawing.Point(0, 59);
            this.ptxcLng.Name = "ptxcLng";
            this.ptxcLng.SelectedIndex = 0;
            this.ptxcLng.Size = new System.Drawing.Size(560, 576);
            this.ptxcLng.TabIndex = 4;
            // 
            // cst
            // 
            this.cst.Controls.Add(this.cRowGridDataPanel);
            this.cst.Location = new System.Drawing.Point(4, 24);
            this.cst.Name = "cst";
            this.cst.Padding = new System.Windows.Forms.Padding(3);
            this.cst.Size = new System.Drawing.Size(552, 548);
            this.cst.TabIndex = 0;
            this.cst.Text = "VKO - Standard";
            this.cst.UseVisualStyleBackColor = true;
            // 
            // cRowGridDataPanel
            // 
            this.cRowGridDataPanel.Controls.Add(this.pTableLayoutPanel1);
            this.cRowGridDataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cRowGridDataPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.cRowGridDataPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.cRowGridDataPanel.Location = new System.Drawing.Point(3, 3);
            this.cRowGridDataPanel.Name = "cRowGridDataPanel";
            this.cRowGridDataPanel.Size = new System.Drawing.Size(546, 542);
            this.cRowGridDataPanel.TabIndex = 2;
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.ColumnCount = 1;
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel1.Controls.Add(this.pPanel7, 0, 0);
            this.pTableLayoutPanel1.Controls.Add(this._pPanel4, 0, 1);
            this.pTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
            this.pTableLayoutPanel1.RowCount = 2;
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pTableLayoutPanel1.Size = new System.Drawing.Size(546, 542);
            this.pTableLayoutPanel1.TabIndex = 0;
            // 
            // pPanel7
            // 
            this.pPanel7.Controls.Add(this.ucpdeGridVersion);
            this.pPanel7.Controls.Add(this.pPanel9);
            this.pPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel7.Location = new System.Drawing.Point(3, 3);
            this.pPanel7.Name = "pPanel7";
            this.pPanel7.Size = new System.Drawing.Size(540, 265);
            this.pPanel7.TabIndex = 0;
            // 
            // ucpdeGridVersion
            // 
            this.ucpdeGridVersion.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ucpdeGridVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucpdeGridVersion.Location = new System.Drawing.Point(0, 7);
            this.ucpdeGridVersion.Name = "ucpdeGridVersion";
            this.ucpdeGridVersion.Padding = new System.Windows.Forms.Padding(1);
            this.ucpdeGridVersion.Rtf = "{\\rtf1\\sa2000\\ansi\\fuppman\\fonttbl{\\f0\\fswiss\\fprq0\\fcharset0 Arial;}}\r\n";
            this.ucpdeGridVersion.SelectedText = "";
            this.ucpdeGridVersion.Size = new System.Drawing.Size(540, 258);
            this.ucpdeGridVersion.TabIndex = 1;
            // 
            // pPanel9
            // 
            this.pPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel9.Location = new System.Drawing.Point(0, 0);
            this.pPanel9.Name = "pPanel9";
            this.pPanel9.Size = new System.Drawing.Size(540, 7);
            this.pPanel9.TabIndex = 0;
            // 
            // _pPanel4
            // 
            this._pPanel4.Controls.Add(this.ucpdeRTFVersion);
            this._pPanel4.Controls.Add(this.pPanel8);
            this._pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this._pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this._pPanel4.Location = new System.Drawing.Point(3, 274);
            this._pPanel4.Name = "_pPanel4";
            this._pPanel4.Size = new System.Drawing.Size(540, 265);
            this._pPanel4.TabIndex = 1;
            // 
            // ucpdeRTFVersion
            // 
            this.ucpdeRTFVersion.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ucpdeRTFVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucpdeRTFVersion.Location = new System.Drawing.Point(0, 7);
            this.ucpdeRTFVersion.Name = "ucpdeRTFVersion";
            this.ucpdeRTFVersion.Padding = new System.Windows.Forms.Padding(1);
            this.ucpdeRTFVersion.Rtf = "{\\rtf1\\sa2000\\ansi\\fuppman\\fonttbl{\\f0\\fswiss\\fprq0\\fcharset0 Arial;}}\r\n";
            this.ucpdeRTFVersion.SelectedText = "";
            this.ucpdeRTFVersion.Size = new System.Drawing.Size(540, 258);
            this.ucpdeRTFVersion.TabIndex = 1;
            // 
            // pPanel8
            // 
            this.pPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel8.Location = new System.Drawing.Point(0, 0);
            this.pPanel8.Name = "pPanel8";
            this.pPanel8.Size = new System.Drawing.Size(540, 7);
            this.pPanel8.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pPanel5);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(516, 574);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "ODT";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.pTableLayoutPanel2);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(3, 3);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(510, 568);
            this.pPanel5.TabIndex = 3;
            // 
            // pTableLayoutPanel2
            // 
            this.pTableLayoutPanel2.ColumnCount = 1;
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel2.Controls.Add(this.pPanel10, 0, 0);
            this.pTableLayoutPanel2.Controls.Add(this.pPanel11, 0, 1);
            this.pTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.pTableLayoutPanel2.Name = "pTableLayoutPanel2";
            this.pTableLayoutPanel2.RowCount = 2;
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pTableLayoutPanel2.Size = new System.Drawing.Size(510, 568);
            this.pTableLayoutPanel2.TabIndex = 0;
            // 
            // pPanel10
            // 
            this.pPanel10.Controls.Add(this.ucpdeODTGridVersion);
            this.pPanel10.Controls.Add(this.pPanel13);
            this.pPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel10.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel10.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel10.Location = new System.Drawing.Point(3, 3);
            this.pPanel10.Name = "pPanel10";
            this.pPanel10.Size = new System.Drawing.Size(504, 278);
            this.pPanel10.TabIndex = 0;
            // 
            // ucpdeODTGridVersion
            // 
            this.ucpdeODTGridVersion.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ucpdeODTGridVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucpdeODTGridVersion.Location = new System.Drawing.Point(0, 7);
            this.ucpdeODTGridVersion.Name = "ucpdeODTGridVersion";
            this.ucpdeODTGridVersion.Padding = new System.Windows.Forms.Padding(1);
            this.ucpdeODTGridVersion.Rtf = "{\\rtf1\\sa2000\\ansi\\fuppman\\fonttbl{\\f0\\fswiss\\fprq0\\fcharset0 Arial;}}\r\n";
            this.ucpdeODTGridVersion.SelectedText = "";
            this.ucpdeODTGridVersion.Size = new System.Drawing.Size(504, 271);
            this.ucpdeODTGridVersion.TabIndex = 1;
            // 
            // pPanel13
            // 
            this.pPanel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel13.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel13.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel13.Location = new System.Drawing.Point(0, 0);
            this.pPanel13.Name = "pPanel13";
            this.pPanel13.Size = new System.Drawing.Size(504, 7);
            this.pPanel13.TabIndex = 0;
            // 
            // pPanel11
            // 
            this.pPanel11.Controls.Add(this.ucpdeODTRTFVersion);
            this.pPanel11.Controls.Add(this.pPanel12);
            this.pPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel11.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel11.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel11.Location = new System.Drawing.Point(3, 287);
            this.pPanel11.Name = "pPanel11";
            this.pPanel11.Size = new System.Drawing.Size(504, 278);
            this.pPanel11.TabIndex = 1;
            // 
            // ucpdeODTRTFVersion
            // 
            this.ucpdeODTRTFVersion.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ucpdeODTRTFVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucpdeODTRTFVersion.Location = new System.Drawing.Point(0, 7);
            this.ucpdeODTRTFVersion.Name = "ucpdeODTRTFVersion";
            this.ucpdeODTRTFVersion.Padding = new System.Windows.Forms.Padding(1);
            this.ucpdeODTRTFVersion.Rtf = "{\\rtf1\\sa2000\\ansi\\fuppman\\fonttbl{\\f0\\fswiss\\fprq0\\fcharset0 Arial;}}\r\n";
            this.ucpdeODTRTFVersion.SelectedText = "";
            this.ucpdeODTRTFVersion.Size = new System.Drawing.Size(504, 271);
            this.ucpdeODTRTFVersion.TabIndex = 1;
            // 
            // pPanel12
            // 
            this.pPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel12.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel12.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel12.Location = new System.Drawing.Point(0, 0);
            this.pPanel12.Name = "pPanel12";
            this.pPanel12.Size = new System.Drawing.Size(504, 7);
            this.pPanel12.TabIndex = 0;
            // 
            // dlgHotelQuotTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 671);
            this.ControlBox = true;
            this.Controls.Add(this.pPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgHotelQuotTemplate";
            this.SaveSettings = true;
            this.Text = "cAddNewForeigneTemplate";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            this.pPanel6.ResumeLayout(false);
            this.pPanel6.PerformLayout();
            this.pCollapsePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lng)).EndInit();
            this.ptxcLng.ResumeLayout(false);
            this.cst.ResumeLayout(false);
            this.cRowGridDataPanel.ResumeLayout(false);
            this.pTableLayoutPanel1.ResumeLayout(false);
            this.pPanel7.ResumeLayout(false);
            this._pPanel4.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.pPanel5.ResumeLayout(false);
            this.pTableLayoutPanel2.ResumeLayout(false);
            this.pPanel10.ResumeLayout(false);
            this.pPanel11.ResumeLayout(false);
            this.ResumeLayout(false);

      }
   }
}

namespace ima {
    public partial class frmTickets
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTickets));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myTimer = new pComponents.pTimer(this.components);
            this.pnlMain = new pComponents.pPanel();
            this.pnlData = new pComponents.pPanel();
            this.pDBGrid = new pComponents.pDBGridViewSpecial_Ima2();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.tlpSummary = new pComponents.pTableLayoutPanel();
            this.pPanel7 = new pComponents.pPanel();
            this.pLabel31 = new pComponents.pLabel();
            this.pLabel25 = new pComponents.pLabel();
            this.pLabel26 = new pComponents.pLabel();
            this.pLabel27 = new pComponents.pLabel();
            this.pLabel28 = new pComponents.pLabel();
            this.pPanel8 = new pComponents.pPanel();
            this.pPanel9 = new pComponents.pPanel();
            this.pPanel11 = new pComponents.pPanel();
            this.pLabel32 = new pComponents.pLabel();
            this.pPanel12 = new pComponents.pPanel();
            this.pPanel13 = new pComponents.pPanel();
            this.pPanel14 = new pComponents.pPanel();
            this.pCollapsePanel2 = new pComponents.pCollapsePanel();
            this.pLabel9 = new pComponents.pLabel();
            this.txtIntCompEquipment = new pComponents.pTextBox();
            this.txtWarrantyDescription = new pComponents.pTextBox();
            this.pLabel15 = new pComponents.pLabel();
            this.txtCompNumber = new pComponents.pTextBox();
            this.pLabel14 = new pComponents.pLabel();
            this.txtAddress = new pComponents.pTextBox();
            this.txtName = new pComponents.pTextBox();
            this.txtPhone = new pComponents.pTextBox();
            this.pLabel35 = new pComponents.pLabel();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel10 = new pComponents.pLabel();
            this.pLabel11 = new pComponents.pLabel();
            this.cmbPriority = new pComponents.pComboBox();
            this.pLabel24 = new pComponents.pLabel();
            this.pLabel33 = new pComponents.pLabel();
            this.cmbITManager = new pComponents.pComboBox();
            this.pLabel34 = new pComponents.pLabel();
            this.txtWarrantyTo = new pComponents.pTextBox();
            this.txtWarrantyFrom = new pComponents.pTextBox();
            this.txtWarrantNumber = new pComponents.pTextBox();
            this.pLabel13 = new pComponents.pLabel();
            this.pLabel29 = new pComponents.pLabel();
            this.pLabel30 = new pComponents.pLabel();
            this.cmbInvestigator = new pComponents.pMultiColumnCombo();
            this.pLabel36 = new pComponents.pLabel();
            this.cmbStates = new pComponents.pMultiColumnCombo();
            this.pLabel1 = new pComponents.pLabel();
            this.txtReactionTime = new pComponents.pSpecialDateTimePicker();
            this.txtLastAction = new pComponents.pSpecialDateTimePicker();
            this.pLabel2 = new pComponents.pLabel();
            this.pToolStrip2 = new pComponents.pToolStrip();
            this.tbSave = new System.Windows.Forms.ToolStripButton();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbCopyNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbTicketStates = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ddbPrint = new System.Windows.Forms.ToolStripDropDownButton();
            this.printCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printCardInANewWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printCertificateOfRepairToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.printCertificateInANewWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.printVariableSymbolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printVariableSymbolsInANewWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printScenaryForThisStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tbUnion = new System.Windows.Forms.ToolStripDropDownButton();
            this.selectFromTableUnionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectFromTableUserTicketsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlBottom = new pComponents.pPanel();
            this.pPanel1 = new pComponents.pPanel();
            this.pDBGridMaterials = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel3 = new pComponents.pPanel();
            this.pToolStrip3 = new pComponents.pToolStrip();
            this.tbSaveMaterials = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tbNewMaterials = new System.Windows.Forms.ToolStripButton();
            this.tbDeleteMaterials = new System.Windows.Forms.ToolStripButton();
            this.tbCopyMaterials = new System.Windows.Forms.ToolStripButton();
            this.tbImportMaterials = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.ddbPrintMaterials = new System.Windows.Forms.ToolStripDropDownButton();
            this.printCardForThisTicketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printCardInAReportWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tbMaterialsTemplate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tbLog = new System.Windows.Forms.ToolStripButton();
            this.tbClose = new System.Windows.Forms.ToolStripButton();
            this.c17a15178d418e4a531535328cfaa3f2c = new pComponents.pDBGridViewSpecial_Ima2();
            this.pDBGridServiceDocs = new pComponents.pDBGridViewSpecial_Ima2();
            this.btnNewRow = new System.Windows.Forms.ToolStripButton();
            this.c02762bc347c943986fd973c4092036c0 = new System.Windows.Forms.ToolStripButton();
            this.tbNewSubTicket = new System.Windows.Forms.ToolStripButton();
            this.pnlMain.SuspendLayout();
            this.pnlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGrid)).BeginInit();
            this.pCollapsePanel1.SuspendLayout();
            this.tlpSummary.SuspendLayout();
            this.pCollapsePanel2.SuspendLayout();
            this.pToolStrip2.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridMaterials)).BeginInit();
            this.pToolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "FormSave.png");
            this.imlGridMenu.Images.SetKeyName(1, "Preview2.png");
            this.imlGridMenu.Images.SetKeyName(2, "PDF_22.png");
            this.imlGridMenu.Images.SetKeyName(3, "Print.png");
            this.imlGridMenu.Images.SetKeyName(4, "Excel.png");
            // 
            // myTimer
            // 
            this.myTimer.Tick += new System.EventHandler(this.myTimer_Tick);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlData);
            this.pnlMain.Controls.Add(this.pToolStrip2);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1099, 444);
            this.pnlMain.TabIndex = 1;
            // 
            // pnlData
            // 
            this.pnlData.Controls.Add(this.pDBGrid);
            this.pnlData.Controls.Add(this.pCollapsePanel1);
            this.pnlData.Controls.Add(this.pPanel14);
            this.pnlData.Controls.Add(this.pCollapsePanel2);
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlData.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlData.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlData.Location = new System.Drawing.Point(0, 30);
            this.pnlData.Name = "pnlData";
            this.pnlData.Padding = new System.Windows.Forms.Padding(6);
            this.pnlData.Size = new System.Drawing.Size(1099, 414);
            this.pnlData.TabIndex = 29;
            // 
            // pDBGrid
            // 
            this.pDBGrid.AllowUserToAddRows = false;
            this.pDBGrid.AllowUserToDeleteRows = false;
            this.pDBGrid.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.pDBGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.pDBGrid.DisplayBlobRectangle = true;
            this.pDBGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGrid.GridSettings = grs;
            this.pDBGrid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGrid.HiddenFields")));
            this.pDBGrid.HideFieldsSetAsHidden = true;
            this.pDBGrid.Language = null;
            this.pDBGrid.Location = new System.Drawing.Point(6, 273);
            this.pDBGrid.MenuImageList = null;
            this.pDBGrid.MultiSelect = false;
            this.pDBGrid.Name = "pDBGrid";
            this.pDBGrid.NoOrderFields = null;
            this.pDBGrid.OrderingColumnDiffColor = false;
            this.pDBGrid.ReadOnly = true;
            this.pDBGrid.RowHeadersWidth = 60;
            this.pDBGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.pDBGrid.RowTemplate.Height = 17;
            this.pDBGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGrid.ShowChecks = false;
            this.pDBGrid.ShowColProp = true;
            this.pDBGrid.ShowExport = true;
            this.pDBGrid.ShowZeros = false;
            this.pDBGrid.Size = new System.Drawing.Size(1087, 111);
            this.pDBGrid.StandardTab = true;
            this.pDBGrid.TabIndex = 1;
            this.pDBGrid.WrapTitle = false;
            this.pDBGrid.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.editColumn_pOnPropChangeClick);
            this.pDBGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGrid_CellDoubleClick);
            this.pDBGrid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.pDBGrid_CellPainting);
            this.pDBGrid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGrid_RowEnter);
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.Collapsed = true;
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.tlpSummary);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pCollapsePanel1.FullHeight = 56;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(6, 384);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(1087, 24);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 31;
            this.pCollapsePanel1.Title = "Informace o řešiteli a vyřešení";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.SteelBlue;
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // tlpSummary
            // 
            this.tlpSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tlpSummary.ColumnCount = 13;
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSummary.Controls.Add(this.pPanel7, 3, 0);
            this.tlpSummary.Controls.Add(this.pLabel31, 0, 0);
            this.tlpSummary.Controls.Add(this.pLabel25, 2, 0);
            this.tlpSummary.Controls.Add(this.pLabel26, 4, 0);
            this.tlpSummary.Controls.Add(this.pLabel27, 6, 0);
            this.tlpSummary.Controls.Add(this.pLabel28, 8, 0);
            this.tlpSummary.Controls.Add(this.pPanel8, 5, 0);
            this.tlpSummary.Controls.Add(this.pPanel9, 7, 0);
            this.tlpSummary.Controls.Add(this.pPanel11, 9, 0);
            this.tlpSummary.Controls.Add(this.pLabel32, 10, 0);
            this.tlpSummary.Controls.Add(this.pPanel12, 1, 0);
            this.tlpSummary.Controls.Add(this.pPanel13, 11, 0);
            this.tlpSummary.Location = new System.Drawing.Point(7, 28);
            this.tlpSummary.Name = "tlpSummary";
            this.tlpSummary.RowCount = 1;
            this.tlpSummary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSummary.Size = new System.Drawing.Size(1073, 22);
            this.tlpSummary.TabIndex = 20;
            // 
            // pPanel7
            // 
            this.pPanel7.BackColor = System.Drawing.Color.Lavender;
            this.pPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel7.Location = new System.Drawing.Point(240, 3);
            this.pPanel7.Name = "pPanel7";
            this.pPanel7.Size = new System.Drawing.Size(14, 16);
            this.pPanel7.TabIndex = 27;
            // 
            // pLabel31
            // 
            this.pLabel31.AutoSize = true;
            this.pLabel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel31.Int1 = 0;
            this.pLabel31.Location = new System.Drawing.Point(3, 0);
            this.pLabel31.Name = "pLabel31";
            this.pLabel31.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pLabel31.pText1 = "";
            this.pLabel31.pText2 = "";
            this.pLabel31.pText3 = "";
            this.pLabel31.Size = new System.Drawing.Size(111, 22);
            this.pLabel31.TabIndex = 17;
            this.pLabel31.Text = "Nová ZP";
            this.pLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel31.UseCompatibleTextRendering = true;
            // 
            // pLabel25
            // 
            this.pLabel25.AutoSize = true;
            this.pLabel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel25.Int1 = 0;
            this.pLabel25.Location = new System.Drawing.Point(140, 0);
            this.pLabel25.Name = "pLabel25";
            this.pLabel25.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pLabel25.pText1 = "";
            this.pLabel25.pText2 = "";
            this.pLabel25.pText3 = "";
            this.pLabel25.Size = new System.Drawing.Size(94, 22);
            this.pLabel25.TabIndex = 23;
            this.pLabel25.Text = "Otevíracj ZP";
            this.pLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel25.UseCompatibleTextRendering = true;
            // 
            // pLabel26
            // 
            this.pLabel26.AutoSize = true;
            this.pLabel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel26.Int1 = 0;
            this.pLabel26.Location = new System.Drawing.Point(260, 0);
            this.pLabel26.Name = "pLabel26";
            this.pLabel26.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pLabel26.pText1 = "";
            this.pLabel26.pText2 = "";
            this.pLabel26.pText3 = "";
            this.pLabel26.Size = new System.Drawing.Size(109, 22);
            this.pLabel26.TabIndex = 24;
            this.pLabel26.Text = "Čekající ZP";
            this.pLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel26.UseCompatibleTextRendering = true;
            // 
            // pLabel27
            // 
            this.pLabel27.AutoSize = true;
            this.pLabel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel27.Int1 = 0;
            this.pLabel27.Location = new System.Drawing.Point(395, 0);
            this.pLabel27.Name = "pLabel27";
            this.pLabel27.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pLabel27.pText1 = "";
            this.pLabel27.pText2 = "";
            this.pLabel27.pText3 = "";
            this.pLabel27.Size = new System.Drawing.Size(97, 22);
            this.pLabel27.TabIndex = 25;
            this.pLabel27.Text = "Opr. hotové ZP";
            this.pLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel27.UseCompatibleTextRendering = true;
            // 
            // pLabel28
            // 
            this.pLabel28.AutoSize = true;
            this.pLabel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel28.Int1 = 0;
            this.pLabel28.Location = new System.Drawing.Point(518, 0);
            this.pLabel28.Name = "pLabel28";
            this.pLabel28.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pLabel28.pText1 = "";
            this.pLabel28.pText2 = "";
            this.pLabel28.pText3 = "";
            this.pLabel28.Size = new System.Drawing.Size(87, 22);
            this.pLabel28.TabIndex = 26;
            this.pLabel28.Text = "Uzavřené ZP";
            this.pLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel28.UseCompatibleTextRendering = true;
            // 
            // pPanel8
            // 
            this.pPanel8.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pPanel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel8.Location = new System.Drawing.Point(375, 3);
            this.pPanel8.Name = "pPanel8";
            this.pPanel8.Size = new System.Drawing.Size(14, 16);
            this.pPanel8.TabIndex = 28;
            // 
            // pPanel9
            // 
            this.pPanel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.pPanel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel9.Location = new System.Drawing.Point(498, 3);
            this.pPanel9.Name = "pPanel9";
            this.pPanel9.Size = new System.Drawing.Size(14, 16);
            this.pPanel9.TabIndex = 29;
            // 
            // pPanel11
            // 
            this.pPanel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(253)))), ((int)(((byte)(208)))));
            this.pPanel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel11.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel11.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel11.Location = new System.Drawing.Point(611, 3);
            this.pPanel11.Name = "pPanel11";
            this.pPanel11.Size = new System.Drawing.Size(14, 16);
            this.pPanel11.TabIndex = 30;
            // 
            // pLabel32
            // 
            this.pLabel32.AutoSize = true;
            this.pLabel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel32.Int1 = 0;
            this.pLabel32.Location = new System.Drawing.Point(631, 0);
            this.pLabel32.Name = "pLabel32";
            this.pLabel32.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.pLabel32.pText1 = "";
            this.pLabel32.pText2 = "";
            this.pLabel32.pText3 = "";
            this.pLabel32.Size = new System.Drawing.Size(142, 22);
            this.pLabel32.TabIndex = 31;
            this.pLabel32.Text = "Zamítnuté návrhy";
            this.pLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel32.UseCompatibleTextRendering = true;
            // 
            // pPanel12
            // 
            this.pPanel12.BackColor = System.Drawing.Color.MistyRose;
            this.pPanel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel12.ForeColor = System.Drawing.Color.DarkGray;
            this.pPanel12.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel12.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel12.Location = new System.Drawing.Point(120, 3);
            this.pPanel12.Name = "pPanel12";
            this.pPanel12.Size = new System.Drawing.Size(14, 16);
            this.pPanel12.TabIndex = 22;
            // 
            // pPanel13
            // 
            this.pPanel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(174)))));
            this.pPanel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel13.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel13.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel13.Location = new System.Drawing.Point(779, 3);
            this.pPanel13.Name = "pPanel13";
            this.pPanel13.Size = new System.Drawing.Size(14, 16);
            this.pPanel13.TabIndex = 32;
            // 
            // pPanel14
            // 
            this.pPanel14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel14.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel14.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel14.Location = new System.Drawing.Point(6, 270);
            this.pPanel14.Name = "pPanel14";
            this.pPanel14.Size = new System.Drawing.Size(1087, 3);
            this.pPanel14.TabIndex = 30;
            // 
            // pCollapsePanel2
            // 
            this.pCollapsePanel2.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel2.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel2.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel2.Controls.Add(this.pLabel9);
            this.pCollapsePanel2.Controls.Add(this.txtIntCompEquipment);
            this.pCollapsePanel2.Controls.Add(this.txtWarrantyDescription);
            this.pCollapsePanel2.Controls.Add(this.pLabel15);
            this.pCollapsePanel2.Controls.Add(this.txtCompNumber);
            this.pCollapsePanel2.Controls.Add(this.pLabel14);
            this.pCollapsePanel2.Controls.Add(this.txtAddress);
            this.pCollapsePanel2.Controls.Add(this.txtName);
            this.pCollapsePanel2.Controls.Add(this.txtPhone);
            this.pCollapsePanel2.Controls.Add(this.pLabel35);
            this.pCollapsePanel2.Controls.Add(this.pLabel6);
            this.pCollapsePanel2.Controls.Add(this.pLabel10);
            this.pCollapsePanel2.Controls.Add(this.pLabel11);
            this.pCollapsePanel2.Controls.Add(this.cmbPriority);
            this.pCollapsePanel2.Controls.Add(this.pLabel24);
            this.pCollapsePanel2.Controls.Add(this.pLabel33);
            this.pCollapsePanel2.Controls.Add(this.cmbITManager);
            this.pCollapsePanel2.Controls.Add(this.pLabel34);
            this.pCollapsePanel2.Controls.Add(this.txtWarrantyTo);
            this.pCollapsePanel2.Controls.Add(this.txtWarrantyFrom);
            this.pCollapsePanel2.Controls.Add(this.txtWarrantNumber);
            this.pCollapsePanel2.Controls.Add(this.pLabel13);
            this.pCollapsePanel2.Controls.Add(this.pLabel29);
            this.pCollapsePanel2.Controls.Add(this.pLabel30);
            this.pCollapsePanel2.Controls.Add(this.cmbInvestigator);
            this.pCollapsePanel2.Controls.Add(this.pLabel36);
            this.pCollapsePanel2.Controls.Add(this.cmbStates);
            this.pCollapsePanel2.Controls.Add(this.pLabel1);
            this.pCollapsePanel2.Controls.Add(this.txtReactionTime);
            this.pCollapsePanel2.Controls.Add(this.txtLastAction);
            this.pCollapsePanel2.Controls.Add(this.pLabel2);
            this.pCollapsePanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel2.FullHeight = 264;
            this.pCollapsePanel2.FullWidth = 134;
            this.pCollapsePanel2.Int1 = 0;
            this.pCollapsePanel2.Int2 = 0;
            this.pCollapsePanel2.Int3 = 0;
            this.pCollapsePanel2.Int4 = 0;
            this.pCollapsePanel2.Location = new System.Drawing.Point(6, 6);
            this.pCollapsePanel2.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.Name = "pCollapsePanel2";
            this.pCollapsePanel2.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel2.Size = new System.Drawing.Size(1087, 264);
            this.pCollapsePanel2.Str1 = null;
            this.pCollapsePanel2.Str2 = null;
            this.pCollapsePanel2.Str3 = null;
            this.pCollapsePanel2.Str4 = null;
            this.pCollapsePanel2.TabIndex = 0;
            this.pCollapsePanel2.Title = "Informace o ticketu";
            this.pCollapsePanel2.TitleAntiAlias = false;
            this.pCollapsePanel2.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel2.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel2.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pLabel9
            // 
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(673, 74);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(103, 17);
            this.pLabel9.TabIndex = 115;
            this.pLabel9.Text = "Telefon";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // txtIntCompEquipment
            // 
            this.txtIntCompEquipment.BackColor = System.Drawing.Color.White;
            this.txtIntCompEquipment.DefaultValue = double.NaN;
            this.txtIntCompEquipment.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtIntCompEquipment.Location = new System.Drawing.Point(673, 94);
            this.txtIntCompEquipment.MaxLength = 255;
            this.txtIntCompEquipment.Name = "txtIntCompEquipment";
            this.txtIntCompEquipment.pColor = System.Drawing.Color.White;
            this.txtIntCompEquipment.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtIntCompEquipment.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtIntCompEquipment.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtIntCompEquipment.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtIntCompEquipment.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtIntCompEquipment.pText1 = "";
            this.txtIntCompEquipment.pText2 = "";
            this.txtIntCompEquipment.pText3 = "";
            this.txtIntCompEquipment.pType = TEditType.etText;
            this.txtIntCompEquipment.Size = new System.Drawing.Size(103, 22);
            this.txtIntCompEquipment.TabIndex = 7;
            this.txtIntCompEquipment.Value = "";
            // 
            // txtWarrantyDescription
            // 
            this.txtWarrantyDescription.BackColor = System.Drawing.Color.White;
            this.txtWarrantyDescription.DefaultValue = double.NaN;
            this.txtWarrantyDescription.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtWarrantyDescription.Location = new System.Drawing.Point(6, 227);
            this.txtWarrantyDescription.MaxLength = 255;
            this.txtWarrantyDescription.Name = "txtWarrantyDescription";
            this.txtWarrantyDescription.pColor = System.Drawing.Color.White;
            this.txtWarrantyDescription.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtWarrantyDescription.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtWarrantyDescription.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtWarrantyDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtWarrantyDescription.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtWarrantyDescription.pText1 = "";
            this.txtWarrantyDescription.pText2 = "";
            this.txtWarrantyDescription.pText3 = "";
            this.txtWarrantyDescription.pType = TEditType.etText;
            this.txtWarrantyDescription.Size = new System.Drawing.Size(181, 22);
            this.txtWarrantyDescription.TabIndex = 11;
            this.txtWarrantyDescription.Value = "";
            // 
            // pLabel15
            // 
            this.pLabel15.AutoSize = true;
            this.pLabel15.Int1 = 0;
            this.pLabel15.Location = new System.Drawing.Point(6, 209);
            this.pLabel15.Name = "pLabel15";
            this.pLabel15.pText1 = "";
            this.pLabel15.pText2 = "";
            this.pLabel15.pText3 = "";
            this.pLabel15.Size = new System.Drawing.Size(57, 18);
            this.pLabel15.TabIndex = 114;
            this.pLabel15.Text = "Rozsah ZP";
            this.pLabel15.UseCompatibleTextRendering = true;
            // 
            // txtCompNumber
            // 
            this.txtCompNumber.BackColor = System.Drawing.Color.White;
            this.txtCompNumber.DefaultValue = double.NaN;
            this.txtCompNumber.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCompNumber.Location = new System.Drawing.Point(505, 94);
            this.txtCompNumber.Name = "txtCompNumber";
            this.txtCompNumber.pColor = System.Drawing.Color.White;
            this.txtCompNumber.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtCompNumber.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtCompNumber.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtCompNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtCompNumber.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtCompNumber.pText1 = "";
            this.txtCompNumber.pText2 = "";
            this.txtCompNumber.pText3 = "";
            this.txtCompNumber.pType = TEditType.etText;
            this.txtCompNumber.Size = new System.Drawing.Size(162, 22);
            this.txtCompNumber.TabIndex = 6;
            this.txtCompNumber.Value = "";
            // 
            // pLabel14
            // 
            this.pLabel14.AutoSize = true;
            this.pLabel14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel14.Int1 = 0;
            this.pLabel14.Location = new System.Drawing.Point(6, 191);
            this.pLabel14.Name = "pLabel14";
            this.pLabel14.pText1 = "";
            this.pLabel14.pText2 = "";
            this.pLabel14.pText3 = "";
            this.pLabel14.Size = new System.Drawing.Size(79, 18);
            this.pLabel14.TabIndex = 111;
            this.pLabel14.Text = "Pracoviště";
            this.pLabel14.UseCompatibleTextRendering = true;
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.DefaultValue = double.NaN;
            this.txtAddress.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAddress.Location = new System.Drawing.Point(571, 227);
            this.txtAddress.MaxLength = 255;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.pColor = System.Drawing.Color.White;
            this.txtAddress.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtAddress.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtAddress.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtAddress.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtAddress.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtAddress.pText1 = "";
            this.txtAddress.pText2 = "";
            this.txtAddress.pText3 = "";
            this.txtAddress.pType = TEditType.etText;
            this.txtAddress.Size = new System.Drawing.Size(181, 22);
            this.txtAddress.TabIndex = 14;
            this.txtAddress.Value = "";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.Location = new System.Drawing.Point(194, 227);
            this.txtName.MaxLength = 255;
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
            this.txtName.Size = new System.Drawing.Size(181, 22);
            this.txtName.TabIndex = 12;
            this.txtName.Value = "";
            // 
            // txtPhone
            // 
            this.txtPhone.BackColor = System.Drawing.Color.White;
            this.txtPhone.DefaultValue = double.NaN;
            this.txtPhone.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPhone.Location = new System.Drawing.Point(383, 227);
            this.txtPhone.MaxLength = 255;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.pColor = System.Drawing.Color.White;
            this.txtPhone.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPhone.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtPhone.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPhone.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtPhone.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPhone.pText1 = "";
            this.txtPhone.pText2 = "";
            this.txtPhone.pText3 = "";
            this.txtPhone.pType = TEditType.etText;
            this.txtPhone.Size = new System.Drawing.Size(181, 22);
            this.txtPhone.TabIndex = 13;
            this.txtPhone.Value = "";
            // 
            // pLabel35
            // 
            this.pLabel35.AutoSize = true;
            this.pLabel35.Int1 = 0;
            this.pLabel35.Location = new System.Drawing.Point(571, 209);
            this.pLabel35.Name = "pLabel35";
            this.pLabel35.pText1 = "";
            this.pLabel35.pText2 = "";
            this.pLabel35.pText3 = "";
            this.pLabel35.Size = new System.Drawing.Size(79, 18);
            this.pLabel35.TabIndex = 110;
            this.pLabel35.Text = "Adresa";
            this.pLabel35.UseCompatibleTextRendering = true;
            // 
            // pLabel6
            // 
            this.pLabel6.AutoSize = true;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(383, 209);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(86, 18);
            this.pLabel6.TabIndex = 108;
            this.pLabel6.Text = "Telefon";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pLabel10
            // 
            this.pLabel10.AutoSize = true;
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(194, 209);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(75, 18);
            this.pLabel10.TabIndex = 109;
            this.pLabel10.Text = "Jméno";
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // pLabel11
            // 
            this.pLabel11.AutoSize = true;
            this.pLabel11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabel11.Int1 = 0;
            this.pLabel11.Location = new System.Drawing.Point(6, 126);
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.pText1 = "";
            this.pLabel11.pText2 = "";
            this.pLabel11.pText3 = "";
            this.pLabel11.Size = new System.Drawing.Size(47, 18);
            this.pLabel11.TabIndex = 104;
            this.pLabel11.Text = "Stav";
            this.pLabel11.UseCompatibleTextRendering = true;
            // 
            // cmbPriority
            // 
            this.cmbPriority.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbPriority.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPriority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriority.Location = new System.Drawing.Point(505, 49);
            this.cmbPriority.Name = "cmbPriority";
            this.cmbPriority.SearchValueResetInterval = 2000D;
            this.cmbPriority.Size = new System.Drawing.Size(271, 22);
            this.cmbPriority.TabIndex = 3;
            this.cmbPriority.TranslateIt = false;
            // 
            // pLabel24
            // 
            this.pLabel24.AutoSize = true;
            this.pLabel24.Int1 = 0;
            this.pLabel24.Location = new System.Drawing.Point(505, 29);
            this.pLabel24.Name = "pLabel24";
            this.pLabel24.pText1 = "";
            this.pLabel24.pText2 = "";
            this.pLabel24.pText3 = "";
            this.pLabel24.Size = new System.Drawing.Size(109, 18);
            this.pLabel24.TabIndex = 103;
            this.pLabel24.Text = "Priorita vyřešení";
            this.pLabel24.UseCompatibleTextRendering = true;
            // 
            // pLabel33
            // 
            this.pLabel33.AutoSize = true;
            this.pLabel33.Int1 = 0;
            this.pLabel33.Location = new System.Drawing.Point(505, 74);
            this.pLabel33.Name = "pLabel33";
            this.pLabel33.pText1 = "";
            this.pLabel33.pText2 = "";
            this.pLabel33.pText3 = "";
            this.pLabel33.Size = new System.Drawing.Size(146, 18);
            this.pLabel33.TabIndex = 101;
            this.pLabel33.Text = "Zab. př. vyřeš.CC";
            this.pLabel33.UseCompatibleTextRendering = true;
            // 
            // cmbITManager
            // 
            this.cmbITManager.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbITManager.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbITManager.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbITManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbITManager.Items.AddRange(new object[] {
            "(v čekání)",
            "Řešitel A",
            "Řešitel B",
            "Řešitel C",
            "Řešitel D",
            "Řešitel E",
            "Řešitel F",
            "Řešitel G",
            "Řešitel H",
            "Řešitel I"});
            this.cmbITManager.Location = new System.Drawing.Point(295, 48);
            this.cmbITManager.Name = "cmbITManager";
            this.cmbITManager.SearchValueResetInterval = 2000D;
            this.cmbITManager.Size = new System.Drawing.Size(198, 22);
            this.cmbITManager.TabIndex = 2;
            this.cmbITManager.TranslateIt = true;
            // 
            // pLabel34
            // 
            this.pLabel34.AutoSize = true;
            this.pLabel34.Int1 = 0;
            this.pLabel34.Location = new System.Drawing.Point(295, 28);
            this.pLabel34.Name = "pLabel34";
            this.pLabel34.pText1 = "";
            this.pLabel34.pText2 = "";
            this.pLabel34.pText3 = "";
            this.pLabel34.Size = new System.Drawing.Size(123, 18);
            this.pLabel34.TabIndex = 97;
            this.pLabel34.Text = "Odpovědný řešitel";
            this.pLabel34.UseCompatibleTextRendering = true;
            // 
            // txtWarrantyTo
            // 
            this.txtWarrantyTo.BackColor = System.Drawing.Color.White;
            this.txtWarrantyTo.DefaultValue = double.NaN;
            this.txtWarrantyTo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtWarrantyTo.Location = new System.Drawing.Point(6, 162);
            this.txtWarrantyTo.MaxLength = 255;
            this.txtWarrantyTo.Name = "txtWarrantyTo";
            this.txtWarrantyTo.pColor = System.Drawing.Color.White;
            this.txtWarrantyTo.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtWarrantyTo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtWarrantyTo.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtWarrantyTo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtWarrantyTo.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtWarrantyTo.pText1 = "";
            this.txtWarrantyTo.pText2 = "";
            this.txtWarrantyTo.pText3 = "";
            this.txtWarrantyTo.pType = TEditType.etText;
            this.txtWarrantyTo.Size = new System.Drawing.Size(181, 22);
            this.txtWarrantyTo.TabIndex = 8;
            this.txtWarrantyTo.Value = "";
            // 
            // txtWarrantyFrom
            // 
            this.txtWarrantyFrom.BackColor = System.Drawing.Color.White;
            this.txtWarrantyFrom.DefaultValue = double.NaN;
            this.txtWarrantyFrom.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtWarrantyFrom.Location = new System.Drawing.Point(381, 162);
            this.txtWarrantyFrom.MaxLength = 255;
            this.txtWarrantyFrom.Name = "txtWarrantyFrom";
            this.txtWarrantyFrom.pColor = System.Drawing.Color.White;
            this.txtWarrantyFrom.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtWarrantyFrom.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtWarrantyFrom.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtWarrantyFrom.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtWarrantyFrom.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtWarrantyFrom.pText1 = "";
            this.txtWarrantyFrom.pText2 = "";
            this.txtWarrantyFrom.pText3 = "";
            this.txtWarrantyFrom.pType = TEditType.etText;
            this.txtWarrantyFrom.Size = new System.Drawing.Size(181, 22);
            this.txtWarrantyFrom.TabIndex = 10;
            this.txtWarrantyFrom.Value = "";
            // 
            // txtWarrantNumber
            // 
            this.txtWarrantNumber.BackColor = System.Drawing.Color.White;
            this.txtWarrantNumber.DefaultValue = double.NaN;
            this.txtWarrantNumber.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtWarrantNumber.Location = new System.Drawing.Point(194, 162);
            this.txtWarrantNumber.MaxLength = 255;
            this.txtWarrantNumber.Name = "txtWarrantNumber";
            this.txtWarrantNumber.pColor = System.Drawing.Color.White;
            this.txtWarrantNumber.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtWarrantNumber.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtWarrantNumber.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtWarrantNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtWarrantNumber.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtWarrantNumber.pText1 = "";
            this.txtWarrantNumber.pText2 = "";
            this.txtWarrantNumber.pText3 = "";
            this.txtWarrantNumber.pType = TEditType.etText;
            this.txtWarrantNumber.Size = new System.Drawing.Size(181, 22);
            this.txtWarrantNumber.TabIndex = 9;
            this.txtWarrantNumber.Value = "";
            // 
            // pLabel13
            // 
            this.pLabel13.AutoSize = true;
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(6, 144);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(72, 18);
            this.pLabel13.TabIndex = 95;
            this.pLabel13.Text = "Záruka do";
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // pLabel29
            // 
            this.pLabel29.AutoSize = true;
            this.pLabel29.Int1 = 0;
            this.pLabel29.Location = new System.Drawing.Point(194, 144);
            this.pLabel29.Name = "pLabel29";
            this.pLabel29.pText1 = "";
            this.pLabel29.pText2 = "";
            this.pLabel29.pText3 = "";
            this.pLabel29.Size = new System.Drawing.Size(79, 18);
            this.pLabel29.TabIndex = 90;
            this.pLabel29.Text = "Záruka od";
            this.pLabel29.UseCompatibleTextRendering = true;
            // 
            // pLabel30
            // 
            this.pLabel30.AutoSize = true;
            this.pLabel30.Int1 = 0;
            this.pLabel30.Location = new System.Drawing.Point(381, 144);
            this.pLabel30.Name = "pLabel30";
            this.pLabel30.pText1 = "";
            this.pLabel30.pText2 = "";
            this.pLabel30.pText3 = "";
            this.pLabel30.Size = new System.Drawing.Size(68, 18);
            this.pLabel30.TabIndex = 91;
            this.pLabel30.Text = "Číslo zář.";
            this.pLabel30.UseCompatibleTextRendering = true;
            // 
            // cmbInvestigator
            // 
            this.cmbInvestigator.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbInvestigator.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbInvestigator.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbInvestigator.columnNames")));
            this.cmbInvestigator.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbInvestigator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvestigator.FormattingEnabled = true;
            this.cmbInvestigator.Location = new System.Drawing.Point(247, 94);
            this.cmbInvestigator.Name = "cmbInvestigator";
            this.cmbInvestigator.Size = new System.Drawing.Size(246, 22);
            this.cmbInvestigator.TabIndex = 5;
            // 
            // pLabel36
            // 
            this.pLabel36.AutoSize = true;
            this.pLabel36.Int1 = 0;
            this.pLabel36.Location = new System.Drawing.Point(247, 74);
            this.pLabel36.Name = "pLabel36";
            this.pLabel36.pText1 = "";
            this.pLabel36.pText2 = "";
            this.pLabel36.pText3 = "";
            this.pLabel36.Size = new System.Drawing.Size(134, 18);
            this.pLabel36.TabIndex = 38;
            this.pLabel36.Text = "Řešitel";
            this.pLabel36.UseCompatibleTextRendering = true;
            // 
            // cmbStates
            // 
            this.cmbStates.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbStates.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStates.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbStates.columnNames")));
            this.cmbStates.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbStates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStates.FormattingEnabled = true;
            this.cmbStates.Location = new System.Drawing.Point(6, 94);
            this.cmbStates.Name = "cmbStates";
            this.cmbStates.Size = new System.Drawing.Size(235, 22);
            this.cmbStates.TabIndex = 4;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(6, 74);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(160, 18);
            this.pLabel1.TabIndex = 36;
            this.pLabel1.Text = "Konečný stav";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // txtReactionTime
            // 
            this.txtReactionTime.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtReactionTime.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.txtReactionTime.Location = new System.Drawing.Point(6, 48);
            this.txtReactionTime.Name = "txtReactionTime";
            this.txtReactionTime.Size = new System.Drawing.Size(114, 25);
            this.txtReactionTime.TabIndex = 0;
            this.txtReactionTime.UseShortTimeFormat = false;
            this.txtReactionTime.Value = -1;
            // 
            // txtLastAction
            // 
            this.txtLastAction.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtLastAction.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.txtLastAction.Location = new System.Drawing.Point(126, 48);
            this.txtLastAction.Name = "txtLastAction";
            this.txtLastAction.Size = new System.Drawing.Size(114, 25);
            this.txtLastAction.TabIndex = 1;
            this.txtLastAction.UseShortTimeFormat = false;
            this.txtLastAction.Value = -1;
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(6, 28);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(83, 18);
            this.pLabel2.TabIndex = 26;
            this.pLabel2.Text = "Datum evidence";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pToolStrip2
            // 
            this.pToolStrip2.CanOverflow = false;
            this.pToolStrip2.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip2.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbSave,
            this.tbNew,
            this.tbCopyNew,
            this.toolStripSeparator3,
            this.tbDelete,
            this.toolStripSeparator4,
            this.tbTicketStates,
            this.toolStripSeparator7,
            this.ddbPrint,
            this.toolStripSeparator5,
            this.tbUnion});
            this.pToolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.pToolStrip2.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip2.Name = "pToolStrip2";
            this.pToolStrip2.Padding = new System.Windows.Forms.Padding(2);
            this.pToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip2.Size = new System.Drawing.Size(1099, 30);
            this.pToolStrip2.TabIndex = 28;
            this.pToolStrip2.Text = "pToolStrip1";
            // 
            // tbSave
            // 
            this.tbSave.Image = global::ima.Properties.Resources.document_add;
            this.tbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSave.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tbSave.Name = "tbSave";
            this.tbSave.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.tbSave.Size = new System.Drawing.Size(74, 23);
            this.tbSave.Text = "ULOŽIT";
            this.tbSave.Click += new System.EventHandler(this.tbSave_Click);
            // 
            // tbNew
            // 
            this.tbNew.Image = global::ima.Properties.Resources.Edit_new;
            this.tbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbNew.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tbNew.Name = "tbNew";
            this.tbNew.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.tbNew.Size = new System.Drawing.Size(70, 23);
            this.tbNew.Text = "NOVÝ";
            this.tbNew.Click += new System.EventHandler(this.tbSave_Click);
            // 
            // tbCopyNew
            // 
            this.tbCopyNew.Image = ((System.Drawing.Image)(resources.GetObject("tbCopyNew.Image")));
            this.tbCopyNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbCopyNew.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tbCopyNew.Name = "tbCopyNew";
            this.tbCopyNew.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.tbCopyNew.Size = new System.Drawing.Size(60, 23);
            this.tbCopyNew.Text = "KOPÍROV";
            this.tbCopyNew.Visible = false;
            this.tbCopyNew.Click += new System.EventHandler(this.tbCopyNew_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // tbDelete
            // 
            this.tbDelete.Image = global::ima.Properties.Resources.Refresh;
            this.tbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDelete.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tbDelete.Name = "tbDelete";
            this.tbDelete.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.tbDelete.Size = new System.Drawing.Size(89, 23);
            this.tbDelete.Text = "NAČÍST ZNOVU";
            this.tbDelete.Click += new System.EventHandler(this.tbDelete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
            // 
            // tbTicketStates
            // 
            this.tbTicketStates.Image = global::ima.Properties.Resources.Arrow_Left;
            this.tbTicketStates.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbTicketStates.Name = "tbTicketStates";
            this.tbTicketStates.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbTicketStates.Size = new System.Drawing.Size(105, 20);
            this.tbTicketStates.Text = "Sledování stavů";
            this.tbTicketStates.Click += new System.EventHandler(this.tbTicketStates_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 23);
            // 
            // ddbPrint
            // 
            this.ddbPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printCardToolStripMenuItem,
            this.printCardInANewWindowToolStripMenuItem,
            this.printCertificateOfRepairToolStripMenuItem,
            this.toolStripSeparator1,
            this.printCertificateInANewWindowToolStripMenuItem,
            this.toolStripSeparator2,
            this.printVariableSymbolsToolStripMenuItem,
            this.printVariableSymbolsInANewWindowToolStripMenuItem,
            this.printScenaryForThisStateToolStripMenuItem});
            this.ddbPrint.Image = global::ima.Properties.Resources.arrow_down_blue;
            this.ddbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbPrint.Name = "ddbPrint";
            this.ddbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ddbPrint.Size = new System.Drawing.Size(114, 20);
            this.ddbPrint.Text = "Jiné...";
            // 
            // printCardToolStripMenuItem
            // 
            this.printCardToolStripMenuItem.Image = global::ima.Properties.Resources.document_delete;
            this.printCardToolStripMenuItem.Name = "printCardToolStripMenuItem";
            this.printCardToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.printCardToolStripMenuItem.Text = "ULOŽIT";
            this.printCardToolStripMenuItem.Click += new System.EventHandler(this.printCardToolStripMenuItem_Click);
            // 
            // printCardInANewWindowToolStripMenuItem
            // 
            this.printCardInANewWindowToolStripMenuItem.Image = global::ima.Properties.Resources.storno;
            this.printCardInANewWindowToolStripMenuItem.Name = "printCardInANewWindowToolStripMenuItem";
            this.printCardInANewWindowToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.printCardInANewWindowToolStripMenuItem.Text = "Tisk karty v okně";
            this.printCardInANewWindowToolStripMenuItem.Click += new System.EventHandler(this.printCardNewToolStripMenuItem_Click);
            // 
            // printCertificateOfRepairToolStripMenuItem
            // 
            this.printCertificateOfRepairToolStripMenuItem.Image = global::ima.Properties.Resources.Table_Field_Insert;
            this.printCertificateOfRepairToolStripMenuItem.Name = "printCertificateOfRepairToolStripMenuItem";
            this.printCertificateOfRepairToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.printCertificateOfRepairToolStripMenuItem.Text = "Tisk protokolu o vyřešení";
            this.printCertificateOfRepairToolStripMenuItem.Click += new System.EventHandler(this.tbSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(206, 6);
            // 
            // printCertificateInANewWindowToolStripMenuItem
            // 
            this.printCertificateInANewWindowToolStripMenuItem.Image = global::ima.Properties.Resources.move_up_down;
            this.printCertificateInANewWindowToolStripMenuItem.Name = "printCertificateInANewWindowToolStripMenuItem";
            this.printCertificateInANewWindowToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.printCertificateInANewWindowToolStripMenuItem.Text = "Tisk protokolu v okně";
            this.printCertificateInANewWindowToolStripMenuItem.Click += new System.EventHandler(this.printCertifikateNewToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(206, 6);
            // 
            // printVariableSymbolsToolStripMenuItem
            // 
            this.printVariableSymbolsToolStripMenuItem.Image = global::ima.Properties.Resources.Copy_Progress_Green;
            this.printVariableSymbolsToolStripMenuItem.Name = "printVariableSymbolsToolStripMenuItem";
            this.printVariableSymbolsToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.printVariableSymbolsToolStripMenuItem.Text = "Tisk variabilního symbolu";
            this.printVariableSymbolsToolStripMenuItem.Click += new System.EventHandler(this.printVariableSymbolsToolStripMenuItem_Click);
            // 
            // printVariableSymbolsInANewWindowToolStripMenuItem
            // 
            this.printVariableSymbolsInANewWindowToolStripMenuItem.Name = "printVariableSymbolsInANewWindowToolStripMenuItem";
            this.printVariableSymbolsInANewWindowToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.printVariableSymbolsInANewWindowToolStripMenuItem.Text = "Tisk v. symbolu v okně";
            this.printVariableSymbolsInANewWindowToolStripMenuItem.Click += new System.EventHandler(this.printVariableSymbolsInANewWindowToolStripMenuItem_Click);
            // 
            // printScenaryForThisStateToolStripMenuItem
            // 
            this.printScenaryForThisStateToolStripMenuItem.Image = global::ima.Properties.Resources.History;
            this.printScenaryForThisStateToolStripMenuItem.Name = "printScenaryForThisStateToolStripMenuItem";
            this.printScenaryForThisStateToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.printScenaryForThisStateToolStripMenuItem.Text = "ZAVŘÍT";
            this.printScenaryForThisStateToolStripMenuItem.Click += new System.EventHandler(this.printScenaryForThisStateToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 23);
            // 
            // tbUnion
            // 
            this.tbUnion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectFromTableUnionToolStripMenuItem,
            this.selectFromTableUserTicketsToolStripMenuItem});
            this.tbUnion.Image = global::ima.Properties.Resources.Document_Web;
            this.tbUnion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbUnion.Name = "tbUnion";
            this.tbUnion.Size = new System.Drawing.Size(110, 20);
            this.tbUnion.Text = "Archiv ticketů";
            // 
            // selectFromTableUnionToolStripMenuItem
            // 
            this.selectFromTableUnionToolStripMenuItem.Image = global::ima.Properties.Resources.Document_Web;
            this.selectFromTableUnionToolStripMenuItem.Name = "selectFromTableUnionToolStripMenuItem";
            this.selectFromTableUnionToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.selectFromTableUnionToolStripMenuItem.Text = "Archiv ticketů";
            this.selectFromTableUnionToolStripMenuItem.Click += new System.EventHandler(this.selectFromTableUnionToolStripMenuItem_Click);
            // 
            // selectFromTableUserTicketsToolStripMenuItem
            // 
            this.selectFromTableUserTicketsToolStripMenuItem.Image = global::ima.Properties.Resources.photo_scenery;
            this.selectFromTableUserTicketsToolStripMenuItem.Name = "selectFromTableUserTicketsToolStripMenuItem";
            this.selectFromTableUserTicketsToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.selectFromTableUserTicketsToolStripMenuItem.Text = "Projekty";
            this.selectFromTableUserTicketsToolStripMenuItem.Click += new System.EventHandler(this.selectFromTableUserTicketsToolStripMenuItem_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.pPanel1);
            this.pnlBottom.Controls.Add(this.pToolStrip3);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlBottom.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlBottom.Location = new System.Drawing.Point(0, 444);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1099, 221);
            this.pnlBottom.TabIndex = 0;
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.pDBGridMaterials);
            this.pPanel1.Controls.Add(this.pPanel3);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(0, 30);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Padding = new System.Windows.Forms.Padding(6);
            this.pPanel1.Size = new System.Drawing.Size(1099, 191);
            this.pPanel1.TabIndex = 29;
            // 
            // pDBGridMaterials
            // 
            this.pDBGridMaterials.AllowUserToAddRows = false;
            this.pDBGridMaterials.AllowUserToDeleteRows = false;
            this.pDBGridMaterials.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridMaterials.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.pDBGridMaterials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridMaterials.DefaultCellStyle = dataGridViewCellStyle4;
            this.pDBGridMaterials.DisplayBlobRectangle = true;
            this.pDBGridMaterials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGridMaterials.GridSettings = grs;
            this.pDBGridMaterials.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridMaterials.HiddenFields")));
            this.pDBGridMaterials.HideFieldsSetAsHidden = true;
            this.pDBGridMaterials.Language = null;
            this.pDBGridMaterials.Location = new System.Drawing.Point(6, 9);
            this.pDBGridMaterials.MenuImageList = null;
            this.pDBGridMaterials.MultiSelect = false;
            this.pDBGridMaterials.Name = "pDBGridMaterials";
            this.pDBGridMaterials.NoOrderFields = null;
            this.pDBGridMaterials.OrderingColumnDiffColor = false;
            this.pDBGridMaterials.ReadOnly = true;
            this.pDBGridMaterials.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.pDBGridMaterials.RowTemplate.Height = 17;
            this.pDBGridMaterials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridMaterials.ShowChecks = false;
            this.pDBGridMaterials.ShowColProp = true;
            this.pDBGridMaterials.ShowExport = true;
            this.pDBGridMaterials.ShowZeros = true;
            this.pDBGridMaterials.Size = new System.Drawing.Size(1087, 176);
            this.pDBGridMaterials.StandardTab = true;
            this.pDBGridMaterials.TabIndex = 1;
            this.pDBGridMaterials.WrapTitle = false;
            // 
            // pPanel3
            // 
            this.pPanel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel3.Location = new System.Drawing.Point(6, 6);
            this.pPanel3.Name = "pPanel3";
            this.pPanel3.Size = new System.Drawing.Size(1087, 3);
            this.pPanel3.TabIndex = 30;
            // 
            // pToolStrip3
            // 
            this.pToolStrip3.CanOverflow = false;
            this.pToolStrip3.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip3.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip3.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbSaveMaterials,
            this.toolStripSeparator8,
            this.tbNewMaterials,
            this.tbDeleteMaterials,
            this.tbCopyMaterials,
            this.tbImportMaterials,
            this.toolStripSeparator9,
            this.ddbPrintMaterials,
            this.toolStripSeparator10,
            this.tbMaterialsTemplate,
            this.toolStripSeparator11,
            this.tbLog,
            this.tbClose});
            this.pToolStrip3.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.pToolStrip3.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip3.Name = "pToolStrip3";
            this.pToolStrip3.Padding = new System.Windows.Forms.Padding(2);
            this.pToolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip3.Size = new System.Drawing.Size(1099, 30);
            this.pToolStrip3.TabIndex = 28;
            this.pToolStrip3.Text = "pToolStrip1";
            // 
            // tbSaveMaterials
            // 
            this.tbSaveMaterials.Image = global::ima.Properties.Resources.Edit_new;
            this.tbSaveMaterials.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSaveMaterials.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tbSaveMaterials.Name = "tbSaveMaterials";
            this.tbSaveMaterials.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.tbSaveMaterials.Size = new System.Drawing.Size(47, 23);
            this.tbSaveMaterials.Text = "...";
            this.tbSaveMaterials.Click += new System.EventHandler(this.tbSaveMaterials_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 23);
            // 
            // tbNewMaterials
            // 
            this.tbNewMaterials.Image = global::ima.Properties.Resources.Document_Security_Check;
            this.tbNewMaterials.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbNewMaterials.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tbNewMaterials.Name = "tbNewMaterials";
            this.tbNewMaterials.Padding = new System.Windows.Forms.Padding(20, 2, 0, 1);
            this.tbNewMaterials.Size = new System.Drawing.Size(84, 23);
            this.tbNewMaterials.Text = "Nový řádek";
            this.tbNewMaterials.Click += new System.EventHandler(this.tbNewMaterials_Click);
            // 
            // tbDeleteMaterials
            // 
            this.tbDeleteMaterials.Image = ((System.Drawing.Image)(resources.GetObject("tbDeleteMaterials.Image")));
            this.tbDeleteMaterials.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDeleteMaterials.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tbDeleteMaterials.Name = "tbDeleteMaterials";
            this.tbDeleteMaterials.Padding = new System.Windows.Forms.Padding(20, 2, 0, 1);
            this.tbDeleteMaterials.Size = new System.Drawing.Size(79, 23);
            this.tbDeleteMaterials.Text = "ULOŽIT";
            this.tbDeleteMaterials.Click += new System.EventHandler(this.tbDeleteMaterials_Click);
            // 
            // tbCopyMaterials
            // 
            this.tbCopyMaterials.Image = global::ima.Properties.Resources.Document_Settings;
            this.tbCopyMaterials.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbCopyMaterials.Name = "tbCopyMaterials";
            this.tbCopyMaterials.Padding = new System.Windows.Forms.Padding(20, 2, 0, 1);
            this.tbCopyMaterials.Size = new System.Drawing.Size(99, 23);
            this.tbCopyMaterials.Text = "Kopie řádku";
            this.tbCopyMaterials.Click += new System.EventHandler(this.tbCopyMaterials_Click);
            // 
            // tbImportMaterials
            // 
            this.tbImportMaterials.Image = global::ima.Properties.Resources.Document_Certificate;
            this.tbImportMaterials.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbImportMaterials.Name = "tbImportMaterials";
            this.tbImportMaterials.Padding = new System.Windows.Forms.Padding(20, 2, 0, 1);
            this.tbImportMaterials.Size = new System.Drawing.Size(95, 23);
            this.tbImportMaterials.Text = "Načíst šablonu";
            this.tbImportMaterials.Click += new System.EventHandler(this.tbImportMaterials_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 23);
            // 
            // ddbPrintMaterials
            // 
            this.ddbPrintMaterials.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printCardForThisTicketToolStripMenuItem,
            this.printCardInAReportWindowToolStripMenuItem});
            this.ddbPrintMaterials.Image = global::ima.Properties.Resources.Document_Web;
            this.ddbPrintMaterials.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbPrintMaterials.Name = "ddbPrintMaterials";
            this.ddbPrintMaterials.Size = new System.Drawing.Size(110, 20);
            this.ddbPrintMaterials.Text = "Archiv ticketů";
            // 
            // printCardForThisTicketToolStripMenuItem
            // 
            this.printCardForThisTicketToolStripMenuItem.Image = global::ima.Properties.Resources.Document_Web;
            this.printCardForThisTicketToolStripMenuItem.Name = "printCardForThisTicketToolStripMenuItem";
            this.printCardForThisTicketToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.printCardForThisTicketToolStripMenuItem.Text = "Archiv ticketů";
            this.printCardForThisTicketToolStripMenuItem.Click += new System.EventHandler(this.printCardForThisTicketToolStripMenuItem_Click);
            // 
            // printCardInAReportWindowToolStripMenuItem
            // 
            this.printCardInAReportWindowToolStripMenuItem.Image = global::ima.Properties.Resources.photo_scenery;
            this.printCardInAReportWindowToolStripMenuItem.Name = "printCardInAReportWindowToolStripMenuItem";
            this.printCardInAReportWindowToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.printCardInAReportWindowToolStripMenuItem.Text = "Projekty";
            this.printCardInAReportWindowToolStripMenuItem.Click += new System.EventHandler(this.printCardInAReportWindowToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 23);
            // 
            // tbMaterialsTemplate
            // 
            this.tbMaterialsTemplate.Image = global::ima.Properties.Resources.Refresh;
            this.tbMaterialsTemplate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbMaterialsTemplate.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tbMaterialsTemplate.Name = "tbMaterialsTemplate";
            this.tbMaterialsTemplate.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.tbMaterialsTemplate.Size = new System.Drawing.Size(66, 23);
            this.tbMaterialsTemplate.Text = "Šablona";
            this.tbMaterialsTemplate.Click += new System.EventHandler(this.tbMaterialsTemplate_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 23);
            // 
            // tbLog
            // 
            this.tbLog.Image = global::ima.Properties.Resources.Printer;
            this.tbLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbLog.Name = "tbLog";
            this.tbLog.Size = new System.Drawing.Size(52, 20);
            this.tbLog.Text = "Historie";
            this.tbLog.Click += new System.EventHandler(this.tbLog_Click);
            // 
            // tbClose
            // 
            this.tbClose.Image = global::ima.Properties.Resources.History;
            this.tbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbClose.Name = "tbClose";
            this.tbClose.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbClose.Size = new System.Drawing.Size(85, 20);
            this.tbClose.Text = "ZAVŘÍT";
            this.tbClose.Click += new System.EventHandler(this.tbClose_Click);
            // 
            // c17a15178d418e4a531535328cfaa3f2c
            // 
            this.c17a15178d418e4a531535328cfaa3f2c.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c17a15178d418e4a531535328cfaa3f2c.Name = "c17a15178d418e4a531535328cfaa3f2c";
            this.c17a15178d418e4a531535328cfaa3f2c.GridSettings = grs;
            // 
            // pDBGridServiceDocs
            // 
            this.pDBGridServiceDocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGridServiceDocs.Name = "cdda39cb4fc8055f69553a5c7a38639f0";
            this.pDBGridServiceDocs.GridSettings = grs;
            this.c17a15178d418e4a531535328cfaa3f2c.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTickets_CellDoubleClick);
            this.c17a15178d418e4a531535328cfaa3f2c.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridTickets_CellPainting);
            this.c17a15178d418e4a531535328cfaa3f2c.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTickets_RowEnter);
            // 
            // btnNewRow
            // 
            this.btnNewRow.Name = "cbbd99512215102eaa4b262839900fec5";
            this.btnNewRow.Click += new System.EventHandler(this.EditTicket);
            // 
            // c02762bc347c943986fd973c4092036c0
            // 
            this.c02762bc347c943986fd973c4092036c0.Name = "c02762bc347c943986fd973c4092036c0";
            this.c02762bc347c943986fd973c4092036c0.Click += new System.EventHandler(this.EditTicket);
            // 
            // tbNewSubTicket
            // 
            this.tbNewSubTicket.Name = "cb2e69cdb95cd74bbef7eb0ffcc380942";
            this.tbNewSubTicket.Click += new System.EventHandler(this.EditTicket);
            // 
            // frmTickets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 665);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.Name = "frmTickets";
            this.Text = "Stav";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTickets_FormClosing);
            this.Load += new System.EventHandler(this.frmTickets_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTickets_KeyDown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDBGrid)).EndInit();
            this.pCollapsePanel1.ResumeLayout(false);
            this.tlpSummary.ResumeLayout(false);
            this.tlpSummary.PerformLayout();
            this.pCollapsePanel2.ResumeLayout(false);
            this.pCollapsePanel2.PerformLayout();
            this.pToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewRow,
            this.c02762bc347c943986fd973c4092036c0,
            this.tbNewSubTicket});
            this.pnlData.Controls.Add(this.pDBGridServiceDocs);
            this.pnlData.Controls.Add(this.c17a15178d418e4a531535328cfaa3f2c);
            this.pToolStrip2.ResumeLayout(false);
            this.pToolStrip2.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridMaterials)).EndInit();
            this.pToolStrip3.ResumeLayout(false);
            this.pToolStrip3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private pComponents.pTimer myTimer;
        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlData;
        private pComponents.pDBGridViewSpecial_Ima2 pDBGrid;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private pComponents.pTableLayoutPanel tlpSummary;
        private pComponents.pPanel pPanel7;
        private pComponents.pLabel pLabel31;
        private pComponents.pLabel pLabel25;
        private pComponents.pLabel pLabel26;
        private pComponents.pLabel pLabel27;
        private pComponents.pLabel pLabel28;
        private pComponents.pPanel pPanel8;
        private pComponents.pPanel pPanel9;
        private pComponents.pPanel pPanel11;
        private pComponents.pLabel pLabel32;
        private pComponents.pPanel pPanel12;
        private pComponents.pPanel pPanel13;
        private pComponents.pPanel pPanel14;
        private pComponents.pCollapsePanel pCollapsePanel2;
        private pComponents.pLabel pLabel9;
        private pComponents.pTextBox txtIntCompEquipment;
        private pComponents.pTextBox txtWarrantyDescription;
        private pComponents.pLabel pLabel15;
        private pComponents.pTextBox txtCompNumber;
        private pComponents.pLabel pLabel14;
        private pComponents.pTextBox txtAddress;
        private pComponents.pTextBox txtName;
        private pComponents.pTextBox txtPhone;
        private pComponents.pLabel pLabel35;
        private pComponents.pLabel pLabel6;
        private pComponents.pLabel pLabel10;
        private pComponents.pLabel pLabel11;
        private pComponents.pComboBox cmbPriority;
        private pComponents.pLabel pLabel24;
        private pComponents.pLabel pLabel33;
        private pComponents.pComboBox cmbITManager;
        private pComponents.pLabel pLabel34;
        private pComponents.pTextBox txtWarrantyTo;
        private pComponents.pTextBox txtWarrantyFrom;
        private pComponents.pTextBox txtWarrantNumber;
        private pComponents.pLabel pLabel13;
        private pComponents.pLabel pLabel29;
        private pComponents.pLabel pLabel30;
        private pComponents.pMultiColumnCombo cmbInvestigator;
        private pComponents.pLabel pLabel36;
        private pComponents.pMultiColumnCombo cmbStates;
        private pComponents.pLabel pLabel1;
        private pComponents.pSpecialDateTimePicker txtReactionTime;
        private pComponents.pSpecialDateTimePicker txtLastAction;
        private pComponents.pLabel pLabel2;
        private pComponents.pToolStrip pToolStrip2;
        private System.Windows.Forms.ToolStripButton tbSave;
        private System.Windows.Forms.ToolStripButton tbNew;
        private System.Windows.Forms.ToolStripButton tbCopyNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tbTicketStates;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripDropDownButton ddbPrint;
        private System.Windows.Forms.ToolStripMenuItem printCardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printCardInANewWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printCertificateOfRepairToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem printCertificateInANewWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem printVariableSymbolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printVariableSymbolsInANewWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printScenaryForThisStateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripDropDownButton tbUnion;
        private System.Windows.Forms.ToolStripMenuItem selectFromTableUnionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectFromTableUserTicketsToolStripMenuItem;
        private pComponents.pPanel pnlBottom;
        private pComponents.pPanel pPanel1;
        private pComponents.pDBGridViewSpecial_Ima2 pDBGridMaterials;
        private pComponents.pPanel pPanel3;
        private pComponents.pToolStrip pToolStrip3;
        private System.Windows.Forms.ToolStripButton tbSaveMaterials;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tbNewMaterials;
        private System.Windows.Forms.ToolStripButton tbDeleteMaterials;
        private System.Windows.Forms.ToolStripButton tbCopyMaterials;
        private System.Windows.Forms.ToolStripButton tbImportMaterials;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripDropDownButton ddbPrintMaterials;
        private System.Windows.Forms.ToolStripMenuItem printCardForThisTicketToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printCardInAReportWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton tbMaterialsTemplate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton tbLog;
        private System.Windows.Forms.ToolStripButton tbClose;
        private System.Drawing.SizeF AutoScaleDimensions;
        private System.Drawing.Size ClientSize;
        private pComponents.pDBGridViewSpecial_Ima2 c17a15178d418e4a531535328cfaa3f2c;
        private pComponents.pDBGridViewSpecial_Ima2 pDBGridServiceDocs;
        private System.Windows.Forms.ToolStripButton btnNewRow;
        private System.Windows.Forms.ToolStripButton c02762bc347c943986fd973c4092036c0;
        private System.Windows.Forms.ToolStripButton tbNewSubTicket;
        private bool suppressEvents;
    }
}

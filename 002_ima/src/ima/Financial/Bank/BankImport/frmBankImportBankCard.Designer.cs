namespace ima.Financial.Bank.BankImport
{
    partial class frmBankImportBankCard
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBankImportBankCard));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolBar1 = new pComponents.pToolStrip();
            this.mnuLoad = new System.Windows.Forms.ToolStripButton();
            this.mnuRefresh = new System.Windows.Forms.ToolStripButton();
            this.mnuImport = new System.Windows.Forms.ToolStripButton();
            this.mnuFilters = new System.Windows.Forms.ToolStripButton();
            this.mnuShowHideLines = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new pComponents.pPanel();
            this.panel2 = new pComponents.pPanel();
            this.tableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.panel5 = new pComponents.pPanel();
            this.panel7 = new pComponents.pPanel();
            this.grid2 = new pComponents.pDBGridViewSpecial_Ima2();
            this.panel6 = new pComponents.pCollapsePanel();
            this.tFileName = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            this.tFileFormat = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.tAgency = new pComponents.pTextBox();
            this.pLabel7 = new pComponents.pLabel();
            this.tDateLast = new pComponents.pTextBox();
            this.tCount = new pComponents.pTextBox();
            this.tTotalLei = new pComponents.pTextBox();
            this.tTotalRon = new pComponents.pTextBox();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel5 = new pComponents.pLabel();
            this.D4 = new pComponents.pLabel();
            this.tAccount = new pComponents.pSpecialDateTimePicker();
            this.cAccounts = new pComponents.pComboBox();
            this.pLabel4 = new pComponents.pLabel();
            this.tDate = new pComponents.pSpecialDateTimePicker();
            this.gridPanel = new pComponents.pPanel();
            this.panel4 = new pComponents.pPanel();
            this.grid = new pComponents.pDBGridViewSpecial_Ima2();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.eDescription = new pComponents.pTextBox();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel8 = new pComponents.pLabel();
            this.pAuto = new pComponents.pMultiColumnCombo();
            this.tmrShow = new pComponents.pTimer(this.components);
            this.toolBar1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            this.panel6.SuspendLayout();
            this.gridPanel.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.pCollapsePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "DeleteRecord");
            this.imlGridMenu.Images.SetKeyName(1, "TableFieldInsert");
            this.imlGridMenu.Images.SetKeyName(2, "TableEntrySecurityCheck");
            this.imlGridMenu.Images.SetKeyName(3, "TableEditId");
            this.imlGridMenu.Images.SetKeyName(4, "ExpandingWithPlusSign");
            // 
            // toolBar1
            // 
            this.toolBar1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolBar1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolBar1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolBar1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolBar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLoad,
            this.mnuRefresh,
            this.mnuImport,
            this.mnuFilters,
            this.mnuShowHideLines});
            this.toolBar1.Location = new System.Drawing.Point(0, 0);
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolBar1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolBar1.Size = new System.Drawing.Size(1079, 31);
            this.toolBar1.TabIndex = 6;
            this.toolBar1.Text = "pToolStrip1";
            // 
            // mnuLoad
            // 
            this.mnuLoad.Image = global::ima.Properties.Resources.Folder;
            this.mnuLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuLoad.Name = "mnuLoad";
            this.mnuLoad.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.mnuLoad.Size = new System.Drawing.Size(94, 20);
            this.mnuLoad.Text = "Încarcă fişier";
            this.mnuLoad.Click += new System.EventHandler(this.mnuLoad_Click);
            // 
            // mnuRefresh
            // 
            this.mnuRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.mnuRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuRefresh.Name = "mnuRefresh";
            this.mnuRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.mnuRefresh.Size = new System.Drawing.Size(142, 20);
            this.mnuRefresh.Text = "Actualizeaza tranzactii";
            this.mnuRefresh.Click += new System.EventHandler(this.mnuRefresh_Click);
            // 
            // mnuImport
            // 
            this.mnuImport.Image = global::ima.Properties.Resources.Copy_Progress_Green;
            this.mnuImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuImport.Name = "mnuImport";
            this.mnuImport.Size = new System.Drawing.Size(203, 20);
            this.mnuImport.Text = "Trece tranzacţiile în registru contabil";
            this.mnuImport.Click += new System.EventHandler(this.mnuImport_Click);
            // 
            // mnuFilters
            // 
            this.mnuFilters.Image = global::ima.Properties.Resources.Table_Field_Insert;
            this.mnuFilters.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuFilters.Name = "mnuFilters";
            this.mnuFilters.Size = new System.Drawing.Size(160, 20);
            this.mnuFilters.Text = "Alege tipul de încărcare";
            this.mnuFilters.Click += new System.EventHandler(this.mnuFilters_Click);
            // 
            // mnuShowHideLines
            // 
            this.mnuShowHideLines.Image = global::ima.Properties.Resources.Table_Entry_Security_Check;
            this.mnuShowHideLines.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuShowHideLines.Name = "mnuShowHideLines";
            this.mnuShowHideLines.Size = new System.Drawing.Size(189, 20);
            this.mnuShowHideLines.Text = "Alege utilizator/compartiment";
            this.mnuShowHideLines.Click += new System.EventHandler(this.mnuShowHideLines_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.panel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.panel1.Location = new System.Drawing.Point(0, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1079, 627);
            this.panel1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.panel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1079, 627);
            this.panel2.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel5, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridPanel, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1079, 627);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.panel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.panel5.Location = new System.Drawing.Point(542, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(534, 621);
            this.panel5.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.grid2);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.panel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.panel7.Location = new System.Drawing.Point(0, 236);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(534, 385);
            this.panel7.TabIndex = 3;
            // 
            // grid2
            // 
            this.grid2.AllowUserToAddRows = false;
            this.grid2.AllowUserToDeleteRows = false;
            this.grid2.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid2.DisplayBlobRectangle = true;
            this.grid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid2.GridSettings = grsWhite;
            this.grid2.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grid2.HiddenFields")));
            this.grid2.HideFieldsSetAsHidden = true;
            this.grid2.Language = null;
            this.grid2.Location = new System.Drawing.Point(0, 0);
            this.grid2.MenuImageList = null;
            this.grid2.Name = "grid2";
            this.grid2.NoOrderFields = null;
            this.grid2.OrderingColumnDiffColor = false;
            this.grid2.ReadOnly = true;
            this.grid2.RowHeadersWidth = 55;
            this.grid2.RowTemplate.Height = 17;
            this.grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid2.ShowChecks = false;
            this.grid2.ShowColProp = false;
            this.grid2.ShowExport = true;
            this.grid2.ShowZeros = false;
            this.grid2.Size = new System.Drawing.Size(534, 385);
            this.grid2.StandardTab = true;
            this.grid2.TabIndex = 7;
            this.grid2.WrapTitle = false;
            // 
            // panel6
            // 
            this.panel6.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.panel6.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.panel6.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.panel6.Controls.Add(this.tFileName);
            this.panel6.Controls.Add(this.pLabel2);
            this.panel6.Controls.Add(this.tFileFormat);
            this.panel6.Controls.Add(this.pLabel1);
            this.panel6.Controls.Add(this.tAgency);
            this.panel6.Controls.Add(this.pLabel7);
            this.panel6.Controls.Add(this.tDateLast);
            this.panel6.Controls.Add(this.tCount);
            this.panel6.Controls.Add(this.tTotalLei);
            this.panel6.Controls.Add(this.tTotalRon);
            this.panel6.Controls.Add(this.pLabel6);
            this.panel6.Controls.Add(this.pLabel5);
            this.panel6.Controls.Add(this.D4);
            this.panel6.Controls.Add(this.tAccount);
            this.panel6.Controls.Add(this.cAccounts);
            this.panel6.Controls.Add(this.pLabel4);
            this.panel6.Controls.Add(this.tDate);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.FullHeight = 188;
            this.panel6.FullWidth = 200;
            this.panel6.Int1 = 0;
            this.panel6.Int2 = 0;
            this.panel6.Int3 = 0;
            this.panel6.Int4 = 0;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.panel6.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.panel6.Name = "panel6";
            this.panel6.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.panel6.Size = new System.Drawing.Size(534, 236);
            this.panel6.Str1 = null;
            this.panel6.Str2 = null;
            this.panel6.Str3 = null;
            this.panel6.Str4 = null;
            this.panel6.TabIndex = 2;
            this.panel6.Title = "";
            this.panel6.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel6.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.panel6.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.panel6.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // tFileName
            // 
            this.tFileName.BackColor = System.Drawing.Color.White;
            this.tFileName.DefaultValue = double.NaN;
            this.tFileName.Font = new System.Drawing.Font("Verdana", 9F);
            this.tFileName.FormatValueOnExit = false;
            this.tFileName.Location = new System.Drawing.Point(9, 206);
            this.tFileName.Name = "tFileName";
            this.tFileName.pColor = System.Drawing.Color.White;
            this.tFileName.pFont = new System.Drawing.Font("Verdana", 9F);
            this.tFileName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tFileName.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.tFileName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tFileName.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.tFileName.pText1 = "";
            this.tFileName.pText2 = "";
            this.tFileName.pText3 = "";
            this.tFileName.pType = TEditType.etText;
            this.tFileName.Size = new System.Drawing.Size(228, 22);
            this.tFileName.TabIndex = 47;
            this.tFileName.Value = "";
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(9, 186);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(198, 17);
            this.pLabel2.TabIndex = 48;
            this.pLabel2.Text = "Nume fişier";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // tFileFormat
            // 
            this.tFileFormat.BackColor = System.Drawing.Color.White;
            this.tFileFormat.DefaultValue = double.NaN;
            this.tFileFormat.Font = new System.Drawing.Font("Verdana", 9F);
            this.tFileFormat.FormatValueOnExit = false;
            this.tFileFormat.Location = new System.Drawing.Point(245, 155);
            this.tFileFormat.Name = "tFileFormat";
            this.tFileFormat.pColor = System.Drawing.Color.White;
            this.tFileFormat.pFont = new System.Drawing.Font("Verdana", 9F);
            this.tFileFormat.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tFileFormat.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.tFileFormat.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tFileFormat.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.tFileFormat.pText1 = "";
            this.tFileFormat.pText2 = "";
            this.tFileFormat.pText3 = "";
            this.tFileFormat.pType = TEditType.etText;
            this.tFileFormat.Size = new System.Drawing.Size(238, 22);
            this.tFileFormat.TabIndex = 45;
            this.tFileFormat.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(245, 135);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(198, 17);
            this.pLabel1.TabIndex = 46;
            this.pLabel1.Text = "Format fişier";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // tAgency
            // 
            this.tAgency.BackColor = System.Drawing.Color.White;
            this.tAgency.DefaultValue = double.NaN;
            this.tAgency.Font = new System.Drawing.Font("Verdana", 9F);
            this.tAgency.FormatValueOnExit = false;
            this.tAgency.Location = new System.Drawing.Point(9, 155);
            this.tAgency.Name = "tAgency";
            this.tAgency.pColor = System.Drawing.Color.White;
            this.tAgency.pFont = new System.Drawing.Font("Verdana", 9F);
            this.tAgency.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tAgency.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.tAgency.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tAgency.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.tAgency.pText1 = "";
            this.tAgency.pText2 = "";
            this.tAgency.pText3 = "";
            this.tAgency.pType = TEditType.etText;
            this.tAgency.Size = new System.Drawing.Size(228, 22);
            this.tAgency.TabIndex = 7;
            this.tAgency.Value = "";
            // 
            // pLabel7
            // 
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(9, 135);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(198, 17);
            this.pLabel7.TabIndex = 42;
            this.pLabel7.Text = "Agenţie";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // tDateLast
            // 
            this.tDateLast.BackColor = System.Drawing.Color.White;
            this.tDateLast.DefaultValue = double.NaN;
            this.tDateLast.Font = new System.Drawing.Font("Verdana", 9F);
            this.tDateLast.FormatValueOnExit = false;
            this.tDateLast.Location = new System.Drawing.Point(355, 103);
            this.tDateLast.Name = "tDateLast";
            this.tDateLast.pColor = System.Drawing.Color.White;
            this.tDateLast.pFont = new System.Drawing.Font("Verdana", 9F);
            this.tDateLast.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tDateLast.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.tDateLast.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tDateLast.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.tDateLast.pText1 = "";
            this.tDateLast.pText2 = "";
            this.tDateLast.pText3 = "";
            this.tDateLast.pType = TEditType.etInteger;
            this.tDateLast.Size = new System.Drawing.Size(100, 22);
            this.tDateLast.TabIndex = 6;
            this.tDateLast.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tDateLast.Value = null;
            // 
            // tCount
            // 
            this.tCount.BackColor = System.Drawing.Color.White;
            this.tCount.DefaultValue = double.NaN;
            this.tCount.Font = new System.Drawing.Font("Verdana", 9F);
            this.tCount.FormatValueOnExit = false;
            this.tCount.Location = new System.Drawing.Point(245, 103);
            this.tCount.Name = "tCount";
            this.tCount.pColor = System.Drawing.Color.White;
            this.tCount.pFont = new System.Drawing.Font("Verdana", 9F);
            this.tCount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tCount.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.tCount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tCount.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.tCount.pText1 = "";
            this.tCount.pText2 = "";
            this.tCount.pText3 = "";
            this.tCount.pType = TEditType.etInteger;
            this.tCount.Size = new System.Drawing.Size(100, 22);
            this.tCount.TabIndex = 5;
            this.tCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tCount.Value = null;
            // 
            // tTotalLei
            // 
            this.tTotalLei.BackColor = System.Drawing.Color.White;
            this.tTotalLei.DefaultValue = double.NaN;
            this.tTotalLei.Font = new System.Drawing.Font("Verdana", 9F);
            this.tTotalLei.FormatValueOnExit = false;
            this.tTotalLei.Location = new System.Drawing.Point(119, 103);
            this.tTotalLei.Name = "tTotalLei";
            this.tTotalLei.pColor = System.Drawing.Color.White;
            this.tTotalLei.pFont = new System.Drawing.Font("Verdana", 9F);
            this.tTotalLei.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tTotalLei.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.tTotalLei.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tTotalLei.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.tTotalLei.pText1 = "";
            this.tTotalLei.pText2 = "";
            this.tTotalLei.pText3 = "";
            this.tTotalLei.pType = TEditType.etInteger;
            this.tTotalLei.Size = new System.Drawing.Size(100, 22);
            this.tTotalLei.TabIndex = 4;
            this.tTotalLei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tTotalLei.Value = null;
            // 
            // tTotalRon
            // 
            this.tTotalRon.BackColor = System.Drawing.Color.White;
            this.tTotalRon.DefaultValue = double.NaN;
            this.tTotalRon.Font = new System.Drawing.Font("Verdana", 9F);
            this.tTotalRon.FormatValueOnExit = false;
            this.tTotalRon.Location = new System.Drawing.Point(9, 103);
            this.tTotalRon.Name = "tTotalRon";
            this.tTotalRon.pColor = System.Drawing.Color.White;
            this.tTotalRon.pFont = new System.Drawing.Font("Verdana", 9F);
            this.tTotalRon.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tTotalRon.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.tTotalRon.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tTotalRon.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.tTotalRon.pText1 = "";
            this.tTotalRon.pText2 = "";
            this.tTotalRon.pText3 = "";
            this.tTotalRon.pType = TEditType.etInteger;
            this.tTotalRon.Size = new System.Drawing.Size(100, 22);
            this.tTotalRon.TabIndex = 3;
            this.tTotalRon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tTotalRon.Value = null;
            // 
            // pLabel6
            // 
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(245, 83);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(210, 17);
            this.pLabel6.TabIndex = 37;
            this.pLabel6.Text = "Ultima data importată în sistem";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pLabel5
            // 
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(9, 83);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(198, 17);
            this.pLabel5.TabIndex = 36;
            this.pLabel5.Text = "Total tranzacţii (RON/LEI/NR.)";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // D4
            // 
            this.D4.Int1 = 0;
            this.D4.Location = new System.Drawing.Point(245, 29);
            this.D4.Name = "D4";
            this.D4.pText1 = "";
            this.D4.pText2 = "";
            this.D4.pText3 = "";
            this.D4.Size = new System.Drawing.Size(172, 17);
            this.D4.TabIndex = 35;
            this.D4.Text = "Data sistem";
            this.D4.UseCompatibleTextRendering = true;
            // 
            // tAccount
            // 
            this.tAccount.EditorBackColor = System.Drawing.SystemColors.Window;
            this.tAccount.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.tAccount.Location = new System.Drawing.Point(9, 49);
            this.tAccount.Name = "tAccount";
            this.tAccount.Size = new System.Drawing.Size(111, 25);
            this.tAccount.TabIndex = 0;
            this.tAccount.UseShortTimeFormat = false;
            this.tAccount.Value = -1;
            // 
            // cAccounts
            // 
            this.cAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cAccounts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cAccounts.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cAccounts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cAccounts.FormattingEnabled = true;
            this.cAccounts.Items.AddRange(new object[] {
            "Toate",
            "Mijloace fixe ex. precedent",
            "Mijloace fixe ex. curent",
            "Mijloace fixe (ex. prec. + ex. curent)",
            "Mijloace fixe ( -4xxx - -6xxx )"});
            this.cAccounts.Location = new System.Drawing.Point(245, 49);
            this.cAccounts.Name = "cAccounts";
            this.cAccounts.SearchValueResetInterval = 2000D;
            this.cAccounts.Size = new System.Drawing.Size(192, 22);
            this.cAccounts.TabIndex = 2;
            this.cAccounts.TranslateIt = true;
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(9, 29);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(228, 17);
            this.pLabel4.TabIndex = 34;
            this.pLabel4.Text = "Perioada";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // tDate
            // 
            this.tDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.tDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.tDate.Location = new System.Drawing.Point(126, 49);
            this.tDate.Name = "tDate";
            this.tDate.Size = new System.Drawing.Size(111, 25);
            this.tDate.TabIndex = 1;
            this.tDate.UseShortTimeFormat = false;
            this.tDate.Value = -1;
            // 
            // gridPanel
            // 
            this.gridPanel.Controls.Add(this.panel4);
            this.gridPanel.Controls.Add(this.pCollapsePanel1);
            this.gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.gridPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.gridPanel.Location = new System.Drawing.Point(3, 3);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Size = new System.Drawing.Size(533, 621);
            this.gridPanel.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.grid);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.panel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.panel4.Location = new System.Drawing.Point(0, 139);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(533, 482);
            this.panel4.TabIndex = 1;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle4;
            this.grid.DisplayBlobRectangle = true;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.GridSettings = grsWhite;
            this.grid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grid.HiddenFields")));
            this.grid.HideFieldsSetAsHidden = true;
            this.grid.Language = null;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.MenuImageList = null;
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.NoOrderFields = null;
            this.grid.OrderingColumnDiffColor = false;
            this.grid.ReadOnly = true;
            this.grid.RowHeadersWidth = 55;
            this.grid.RowTemplate.Height = 17;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowChecks = false;
            this.grid.ShowColProp = false;
            this.grid.ShowExport = true;
            this.grid.ShowZeros = false;
            this.grid.Size = new System.Drawing.Size(533, 482);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 7;
            this.grid.WrapTitle = false;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.eDescription);
            this.pCollapsePanel1.Controls.Add(this.pLabel3);
            this.pCollapsePanel1.Controls.Add(this.pLabel8);
            this.pCollapsePanel1.Controls.Add(this.pAuto);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 89;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(0, 0);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(533, 139);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 0;
            this.pCollapsePanel1.Title = "";
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // eDescription
            // 
            this.eDescription.BackColor = System.Drawing.Color.White;
            this.eDescription.DefaultValue = double.NaN;
            this.eDescription.Font = new System.Drawing.Font("Verdana", 9F);
            this.eDescription.FormatValueOnExit = false;
            this.eDescription.Location = new System.Drawing.Point(9, 103);
            this.eDescription.Name = "eDescription";
            this.eDescription.pColor = System.Drawing.Color.White;
            this.eDescription.pFont = new System.Drawing.Font("Verdana", 9F);
            this.eDescription.pNegativeColor = System.Drawing.Color.MistyRose;
            this.eDescription.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.eDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.eDescription.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.eDescription.pText1 = "";
            this.eDescription.pText2 = "";
            this.eDescription.pText3 = "";
            this.eDescription.pType = TEditType.etText;
            this.eDescription.Size = new System.Drawing.Size(238, 22);
            this.eDescription.TabIndex = 43;
            this.eDescription.Value = "";
            this.eDescription.TextChanged += new System.EventHandler(this.eDescription_TextChanged);
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(9, 83);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(198, 17);
            this.pLabel3.TabIndex = 44;
            this.pLabel3.Text = "Format fişier";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel8
            // 
            this.pLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(9, 33);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(257, 16);
            this.pLabel8.TabIndex = 39;
            this.pLabel8.Text = "Tranzacţii conform conturilor";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // pAuto
            // 
            this.pAuto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pAuto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pAuto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pAuto.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pAuto.columnNames")));
            this.pAuto.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pAuto.FormattingEnabled = true;
            this.pAuto.Location = new System.Drawing.Point(9, 52);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(467, 22);
            this.pAuto.TabIndex = 38;
            // 
            // tmrShow
            // 
            this.tmrShow.Tick += new System.EventHandler(this.tmrShow_Tick);
            // 
            // frmBankImportBankCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1079, 658);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolBar1);
            this.Name = "frmBankImportBankCard";
            this.Text = "Import extras de cont card";
            this.Load += new System.EventHandler(this.frmBankImportBankCard_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBankImportBankCard_KeyDown);
            this.toolBar1.ResumeLayout(false);
            this.toolBar1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.gridPanel.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.pCollapsePanel1.ResumeLayout(false);
            this.pCollapsePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private pComponents.pToolStrip toolBar1;
        private System.Windows.Forms.ToolStripButton mnuLoad;
        private System.Windows.Forms.ToolStripButton mnuRefresh;
        private System.Windows.Forms.ToolStripButton mnuImport;
        private System.Windows.Forms.ToolStripButton mnuFilters;
        private System.Windows.Forms.ToolStripButton mnuShowHideLines;

        private pComponents.pPanel panel1;
        private pComponents.pPanel panel2;
        private pComponents.pTableLayoutPanel tableLayoutPanel1;
        private pComponents.pPanel panel5;
        private pComponents.pPanel panel7;
        private pComponents.pDBGridViewSpecial_Ima2 grid2;
        private pComponents.pCollapsePanel panel6;
        private pComponents.pTextBox tFileName;
        private pComponents.pLabel pLabel2;
        private pComponents.pTextBox tFileFormat;
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox tAgency;
        private pComponents.pLabel pLabel7;
        private pComponents.pTextBox tDateLast;
        private pComponents.pTextBox tCount;
        private pComponents.pTextBox tTotalLei;
        private pComponents.pTextBox tTotalRon;
        private pComponents.pLabel pLabel6;
        private pComponents.pLabel pLabel5;
        private pComponents.pLabel D4;
        private pComponents.pSpecialDateTimePicker tAccount;
        private pComponents.pComboBox cAccounts;
        private pComponents.pLabel pLabel4;
        private pComponents.pSpecialDateTimePicker tDate;
        private pComponents.pPanel gridPanel;
        private pComponents.pPanel panel4;
        private pComponents.pDBGridViewSpecial_Ima2 grid;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private pComponents.pTextBox eDescription;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel pLabel8;
        private pComponents.pMultiColumnCombo pAuto;
        private pComponents.pTimer tmrShow;
    }
}

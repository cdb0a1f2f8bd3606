namespace ima
{
    partial class dlgTitles
    {
        private pComponents.pLabel plbTitleName;
        private pComponents.pTextBox tbName;
        private pComponents.pComboBox cbDefCountry;
        private pComponents.pLabel plbCustomizations;
        private pComponents.pComboBox cbCustomizations;
        private pComponents.pCheckBox cbIsBlocked;
        private pComponents.pDBGridViewSpecial_Ima2 grdOther;
        private pComponents.pToolButton cbRemoveSeries;
        private pComponents.pToolButton cbInsertSeries;
        private pComponents.pToolButton cbLoadSeries;
        private pComponents.pMultiColumnCombo cbLevel2;
        private pComponents.pLabel plbLevel2;
        private pComponents.pTextBox tbSeries;
        private pComponents.pCheckBox cbAdjustment;
        private pComponents.pCheckBox cbNAVManualSalesInvoice;
        private pComponents.pCheckBox cbNAVManualCrMemo;
        private pComponents.pCheckBox cbSetForBarcode;
        private pComponents.pMultiColumnCombo cbLevel1;
        private pComponents.pLabel plbLevel1;
        private pComponents.pMultiColumnCombo cbPrintSalesInvoice;
        private pComponents.pLabel plbPrintSalesInvoice;
        private pComponents.pTabControl tcTitleHead;
        private System.Windows.Forms.TabPage tabTitleHead;
        private pComponents.pLabel pLabel52;
        private pComponents.pMultiColumnCombo cbPriceDknCode;
        private pComponents.pToolButton bPriceDknCode;
        private pComponents.pToolButton cbAutoSeries;
        private pComponents.pToolButton cbEditSeries;
        private pComponents.pMultiColumnCombo cbLevel3;
        private pComponents.pMultiColumnCombo cbPurchGroups;
        private pComponents.pLabel pLabel17;
        private ima.UserControls.ucNoSeries pnlManSeries;
        private pComponents.pToolStrip psToolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton pToolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem btUpSeries;
        private System.Windows.Forms.ToolStripMenuItem btDownSeries;
        private pComponents.pMultiColumnCombo cbMasterLevel;
        private pComponents.pLabel plbMasterLevel;
        private System.Windows.Forms.ToolStripDropDownButton pToolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem btPrintUp;
        private System.Windows.Forms.ToolStripMenuItem btPrintDown;
        private pComponents.pGroupBox pGroupBox3;
        private pComponents.pToolStrip pToolStrip4;
        private System.Windows.Forms.ToolStripDropDownButton pToolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem btLevelUp;
        private System.Windows.Forms.ToolStripMenuItem btLevelDown;
        private pComponents.pMultiColumnCombo cbDefLevel;
        private pComponents.pLabel pLabel12;
        private pComponents.pToolButton cbRemovePrinterCommands;
        private pComponents.pCheckBox cbHideCostInDocument;
        private System.Windows.Forms.TabPage tabOther;
        private pComponents.pPanel pPanel4;
        private pComponents.pToolButton cbDefLabelAdd;
        private pComponents.pToolButton cbDefLabelUpdate;
        private pComponents.pToolButton cbDefLabelDuplicate;
        private System.Windows.Forms.TabPage tabDims;
        private pComponents.pDBGridViewSpecial_Ima2 grdDims;
        private pComponents.pToolStrip psToolStrip2;
        private System.Windows.Forms.ToolStripButton btAddDims;
        private System.Windows.Forms.ToolStripButton btUpdDims;
        private System.Windows.Forms.ToolStripButton btDelDims;
        private System.Windows.Forms.ToolStripSeparator pToolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btRefreshDims;
        private System.Windows.Forms.ToolStripSeparator pToolStripSeparator2;
        private System.Windows.Forms.TabPage tabEcommerce;
        private pComponents.pTextBox tbTitleWeightCalcMethod;
        private System.Windows.Forms.TabPage tabMedia;
        private pComponents.pLabel pLabel50;
        private pComponents.pToolButton btAddLocale;
        private pComponents.pMultiColumnCombo cbAddLocale;
        private pComponents.pCheckBox cbSingleLocale;
        private pComponents.pCheckBox cbDefaultLocale;
        private pComponents.pCheckBox cbSAF;
        private pComponents.pCheckBox cbAFStore;
        private pComponents.pTextBox tbBooktopUrl;
        private pComponents.pLabel pLabel14;
        private pComponents.pLabel pLabel15;
        private pComponents.pLabel pLabel18;
        private pComponents.pLabel pLabel19;
        private pComponents.pCheckBox cbPublished;

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTitles));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.plbTitleName = new pComponents.pLabel();
            this.tbName = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            this.cbDefCountry = new pComponents.pComboBox();
            this.plbCustomizations = new pComponents.pLabel();
            this.cbCustomizations = new pComponents.pComboBox();
            this.pLabel1 = new pComponents.pLabel();
            this.cbIsBlocked = new pComponents.pCheckBox();
            this.grdOther = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlOtherButtons = new pComponents.pPanel();
            this.cbRemoveSeries = new pComponents.pToolButton();
            this.cbInsertSeries = new pComponents.pToolButton();
            this.cbLoadSeries = new pComponents.pToolButton();
            this.cbLevel2 = new pComponents.pMultiColumnCombo();
            this.plbLevel2 = new pComponents.pLabel();
            this.tbSeries = new pComponents.pTextBox();
            this.cbAdjustment = new pComponents.pCheckBox();
            this.cbNAVManualSalesInvoice = new pComponents.pCheckBox();
            this.cbNAVManualCrMemo = new pComponents.pCheckBox();
            this.cbSetForBarcode = new pComponents.pCheckBox();
            this.cbLevel1 = new pComponents.pMultiColumnCombo();
            this.plbLevel1 = new pComponents.pLabel();
            this.cbPrintSalesInvoice = new pComponents.pMultiColumnCombo();
            this.plbPrintSalesInvoice = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel5 = new pComponents.pLabel();
            this.tcTitleHead = new pComponents.pTabControl();
            this.tabTitleHead = new System.Windows.Forms.TabPage();
            this.pLabel52 = new pComponents.pLabel();
            this.cbPriceDknCode = new pComponents.pMultiColumnCombo();
            this.pLabel6 = new pComponents.pLabel();
            this.bPriceDknCode = new pComponents.pToolButton();
            this.pLabel3 = new pComponents.pLabel();
            this.tbSalesNetValue = new pComponents.pTextBox();
            this.pLabel8 = new pComponents.pLabel();
            this.cbAutoSeries = new pComponents.pToolButton();
            this.cbEditSeries = new pComponents.pToolButton();
            this.cbLevel3 = new pComponents.pMultiColumnCombo();
            this.pLabel10 = new pComponents.pLabel();
            this.cbPurchGroups = new pComponents.pMultiColumnCombo();
            this.pLabel17 = new pComponents.pLabel();
            this.pnlManSeries = new ima.UserControls.ucNoSeries();
            this.pGroupBox2 = new pComponents.pGroupBox();
            this.psToolStrip1 = new pComponents.pToolStrip();
            this.pToolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btUpSeries = new System.Windows.Forms.ToolStripMenuItem();
            this.btDownSeries = new System.Windows.Forms.ToolStripMenuItem();
            this.cbMasterLevel = new pComponents.pMultiColumnCombo();
            this.plbMasterLevel = new pComponents.pLabel();
            this.pToolStrip3 = new pComponents.pToolStrip();
            this.pToolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btPrintUp = new System.Windows.Forms.ToolStripMenuItem();
            this.btPrintDown = new System.Windows.Forms.ToolStripMenuItem();
            this.pGroupBox3 = new pComponents.pGroupBox();
            this.pToolStrip4 = new pComponents.pToolStrip();
            this.pToolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.btLevelUp = new System.Windows.Forms.ToolStripMenuItem();
            this.btLevelDown = new System.Windows.Forms.ToolStripMenuItem();
            this.cbDefLevel = new pComponents.pMultiColumnCombo();
            this.pLabel12 = new pComponents.pLabel();
            this.cbRemovePrinterCommands = new pComponents.pToolButton();
            this.cbHideCostInDocument = new pComponents.pCheckBox();
            this.tabOther = new System.Windows.Forms.TabPage();
            this.pPanel4 = new pComponents.pPanel();
            this.cbDefLabelAdd = new pComponents.pToolButton();
            this.cbDefLabelUpdate = new pComponents.pToolButton();
            this.cbDefLabelDuplicate = new pComponents.pToolButton();
            this.tabLabels = new System.Windows.Forms.TabPage();
            this.grdLabels = new pComponents.pDBGridViewSpecial_Ima2();
            this.tabDims = new System.Windows.Forms.TabPage();
            this.grdDims = new pComponents.pDBGridViewSpecial_Ima2();
            this.psToolStrip2 = new pComponents.pToolStrip();
            this.btAddDims = new System.Windows.Forms.ToolStripButton();
            this.btUpdDims = new System.Windows.Forms.ToolStripButton();
            this.btDelDims = new System.Windows.Forms.ToolStripButton();
            this.pToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btRefreshDims = new System.Windows.Forms.ToolStripButton();
            this.pToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tabEcommerce = new System.Windows.Forms.TabPage();
            this.tbTitleWeightCalcMethod = new pComponents.pTextBox();
            this.pLabel11 = new pComponents.pLabel();
            this.tabMedia = new System.Windows.Forms.TabPage();
            this.pLabel50 = new pComponents.pLabel();
            this.btAddLocale = new pComponents.pToolButton();
            this.cbAddLocale = new pComponents.pMultiColumnCombo();
            this.cbSingleLocale = new pComponents.pCheckBox();
            this.cbDefaultLocale = new pComponents.pCheckBox();
            this.cbSAF = new pComponents.pCheckBox();
            this.cbAFStore = new pComponents.pCheckBox();
            this.tbBooktopUrl = new pComponents.pTextBox();
            this.pLabel7 = new pComponents.pLabel();
            this.tbMediaNumber = new pComponents.pTextBox();
            this.pLabel9 = new pComponents.pLabel();
            this.pLabel14 = new pComponents.pLabel();
            this.pLabel15 = new pComponents.pLabel();
            this.pLabel18 = new pComponents.pLabel();
            this.pLabel19 = new pComponents.pLabel();
            this.cbPublished = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOther)).BeginInit();
            this.pnlOtherButtons.SuspendLayout();
            this.tcTitleHead.SuspendLayout();
            this.tabTitleHead.SuspendLayout();
            this.pGroupBox2.SuspendLayout();
            this.psToolStrip1.SuspendLayout();
            this.pToolStrip3.SuspendLayout();
            this.pGroupBox3.SuspendLayout();
            this.pToolStrip4.SuspendLayout();
            this.tabOther.SuspendLayout();
            this.pPanel4.SuspendLayout();
            this.tabLabels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLabels)).BeginInit();
            this.tabDims.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDims)).BeginInit();
            this.psToolStrip2.SuspendLayout();
            this.tabEcommerce.SuspendLayout();
            this.tabMedia.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pLabel19);
            this.pnlLeftMenu.Controls.Add(this.pLabel18);
            this.pnlLeftMenu.Controls.Add(this.pLabel15);
            this.pnlLeftMenu.Controls.Add(this.pLabel14);
            this.pnlLeftMenu.Controls.Add(this.pLabel4);
            this.pnlLeftMenu.Controls.Add(this.pLabel5);
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Size = new System.Drawing.Size(200, 491);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel5, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel4, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel14, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel15, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel18, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel19, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlTop.Size = new System.Drawing.Size(575, 66);
            this.pnlTop.Visible = false;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.tcTitleHead);
            this.pnlCenter.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlCenter.Location = new System.Drawing.Point(200, 0);
            this.pnlCenter.Size = new System.Drawing.Size(628, 491);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 357);
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 491);
            this.pPanel1.Size = new System.Drawing.Size(828, 36);
            this.pPanel1.TabIndex = 0;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(628, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "document_add.png");
            this.imlGridMenu.Images.SetKeyName(1, "document_delete.png");
            this.imlGridMenu.Images.SetKeyName(2, "edit_new.png");
            this.imlGridMenu.Images.SetKeyName(3, "Refresh.png");
            this.imlGridMenu.Images.SetKeyName(4, "row_add_after.png");
            // 
            // plbTitleName
            // 
            this.plbTitleName.Int1 = 0;
            this.plbTitleName.Location = new System.Drawing.Point(136, 11);
            this.plbTitleName.Name = "plbTitleName";
            this.plbTitleName.pText1 = "";
            this.plbTitleName.pText2 = "";
            this.plbTitleName.pText3 = "";
            this.plbTitleName.Size = new System.Drawing.Size(124, 20);
            this.plbTitleName.TabIndex = 7;
            this.plbTitleName.Text = "Title/Account/ No.:";
            this.plbTitleName.UseCompatibleTextRendering = true;
            // 
            // tbName
            // 
            this.tbName.BackColor = System.Drawing.Color.White;
            this.tbName.DefaultValue = double.NaN;
            this.tbName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbName.Location = new System.Drawing.Point(136, 31);
            this.tbName.MaxLength = 500;
            this.tbName.Multiline = true;
            this.tbName.Name = "tbName";
            this.tbName.pColor = System.Drawing.Color.White;
            this.tbName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbName.pText1 = "";
            this.tbName.pText2 = "";
            this.tbName.pText3 = "";
            this.tbName.pType = TEditType.etText;
            this.tbName.Size = new System.Drawing.Size(435, 76);
            this.tbName.TabIndex = 1;
            this.tbName.Value = "";
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(6, 113);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(124, 20);
            this.pLabel2.TabIndex = 8;
            this.pLabel2.Text = "Country Header Code:";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // cbDefCountry
            // 
            this.cbDefCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbDefCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDefCountry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbDefCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDefCountry.FormattingEnabled = true;
            this.cbDefCountry.Location = new System.Drawing.Point(6, 133);
            this.cbDefCountry.Name = "cbDefCountry";
            this.cbDefCountry.SearchValueResetInterval = 2000D;
            this.cbDefCountry.Size = new System.Drawing.Size(181, 23);
            this.cbDefCountry.TabIndex = 2;
            this.cbDefCountry.TranslateIt = false;
            this.cbDefCountry.SelectedIndexChanged += new System.EventHandler(this.cbDefCountry_SelectedIndexChanged);
            // 
            // plbCustomizations
            // 
            this.plbCustomizations.Int1 = 0;
            this.plbCustomizations.Location = new System.Drawing.Point(6, 188);
            this.plbCustomizations.Name = "plbCustomizations";
            this.plbCustomizations.pText1 = "";
            this.plbCustomizations.pText2 = "";
            this.plbCustomizations.pText3 = "";
            this.plbCustomizations.Size = new System.Drawing.Size(124, 20);
            this.plbCustomizations.TabIndex = 12;
            this.plbCustomizations.Text = "Customizations:";
            this.plbCustomizations.UseCompatibleTextRendering = true;
            // 
            // cbCustomizations
            // 
            this.cbCustomizations.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbCustomizations.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCustomizations.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbCustomizations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCustomizations.FormattingEnabled = true;
            this.cbCustomizations.Location = new System.Drawing.Point(527, 113);
            this.cbCustomizations.Name = "cbCustomizations";
            this.cbCustomizations.SearchValueResetInterval = 2000D;
            this.cbCustomizations.Size = new System.Drawing.Size(110, 23);
            this.cbCustomizations.TabIndex = 10;
            this.cbCustomizations.TranslateIt = false;
            this.cbCustomizations.Visible = false;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(527, 97);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(53, 14);
            this.pLabel1.TabIndex = 14;
            this.pLabel1.Text = "Indicator:";
            this.pLabel1.UseCompatibleTextRendering = true;
            this.pLabel1.Visible = false;
            // 
            // cbIsBlocked
            // 
            this.cbIsBlocked.Location = new System.Drawing.Point(527, 209);
            this.cbIsBlocked.Name = "cbIsBlocked";
            this.cbIsBlocked.Size = new System.Drawing.Size(110, 24);
            this.cbIsBlocked.TabIndex = 11;
            this.cbIsBlocked.Text = "Is Blocked";
            this.cbIsBlocked.UseVisualStyleBackColor = true;
            this.cbIsBlocked.Visible = false;
            // 
            // grdOther
            // 
            this.grdOther.AllowUserToAddRows = false;
            this.grdOther.AllowUserToDeleteRows = false;
            this.grdOther.BackgroundColor = System.Drawing.Color.Silver;
            this.grdOther.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdOther.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdOther.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdOther.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdOther.DisplayBlobRectangle = true;
            this.grdOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOther.GridSettings = grs;
            this.grdOther.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdOther.HiddenFields")));
            this.grdOther.HideFieldsSetAsHidden = true;
            this.grdOther.Language = null;
            this.grdOther.Location = new System.Drawing.Point(3, 31);
            this.grdOther.MenuImageList = null;
            this.grdOther.Name = "grdOther";
            this.grdOther.NoOrderFields = "E_Mail;PrintColumnCaption;NewPage;BarCode;CountDecimals;RecordID;DisplayFormat;";
            this.grdOther.OrderingColumnDiffColor = true;
            this.grdOther.ReadOnly = true;
            this.grdOther.RowHeadersWidth = 25;
            this.grdOther.RowTemplate.Height = 17;
            this.grdOther.ShowChecks = false;
            this.grdOther.ShowColProp = false;
            this.grdOther.ShowExport = true;
            this.grdOther.ShowZeros = true;
            this.grdOther.Size = new System.Drawing.Size(614, 429);
            this.grdOther.StandardTab = true;
            this.grdOther.TabIndex = 17;
            this.grdOther.WrapTitle = false;
            // 
            // pnlOtherButtons
            // 
            this.pnlOtherButtons.Controls.Add(this.cbRemoveSeries);
            this.pnlOtherButtons.Controls.Add(this.cbInsertSeries);
            this.pnlOtherButtons.Controls.Add(this.cbLoadSeries);
            this.pnlOtherButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOtherButtons.Gradient = true;
            this.pnlOtherButtons.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlOtherButtons.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlOtherButtons.Location = new System.Drawing.Point(3, 3);
            this.pnlOtherButtons.Name = "pnlOtherButtons";
            this.pnlOtherButtons.Size = new System.Drawing.Size(614, 28);
            this.pnlOtherButtons.TabIndex = 9;
            // 
            // cbRemoveSeries
            // 
            this.cbRemoveSeries.BackColor = System.Drawing.Color.Transparent;
            this.cbRemoveSeries.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.cbRemoveSeries.Checked = false;
            this.cbRemoveSeries.Down = false;
            this.cbRemoveSeries.FlatAppearance.BorderSize = 0;
            this.cbRemoveSeries.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.cbRemoveSeries.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.cbRemoveSeries.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRemoveSeries.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cbRemoveSeries.FormNameToStart = "";
            this.cbRemoveSeries.Image = global::ima.Properties.Resources.document_delete;
            this.cbRemoveSeries.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbRemoveSeries.Location = new System.Drawing.Point(175, 0);
            this.cbRemoveSeries.Name = "cbRemoveSeries";
            this.cbRemoveSeries.RightName = "";
            this.cbRemoveSeries.Size = new System.Drawing.Size(85, 28);
            this.cbRemoveSeries.TabIndex = 2;
            this.cbRemoveSeries.Text = "Delete";
            this.cbRemoveSeries.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbRemoveSeries.UseVisualStyleBackColor = true;
            this.cbRemoveSeries.Click += new System.EventHandler(this.cbRemoveSeries_Click);
            // 
            // cbInsertSeries
            // 
            this.cbInsertSeries.BackColor = System.Drawing.Color.Transparent;
            this.cbInsertSeries.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.cbInsertSeries.Checked = false;
            this.cbInsertSeries.Down = false;
            this.cbInsertSeries.FlatAppearance.BorderSize = 0;
            this.cbInsertSeries.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.cbInsertSeries.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.cbInsertSeries.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbInsertSeries.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cbInsertSeries.FormNameToStart = "";
            this.cbInsertSeries.Image = ((System.Drawing.Image)(resources.GetObject("cbInsertSeries.Image")));
            this.cbInsertSeries.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbInsertSeries.Location = new System.Drawing.Point(84, 0);
            this.cbInsertSeries.Name = "cbInsertSeries";
            this.cbInsertSeries.RightName = "";
            this.cbInsertSeries.Size = new System.Drawing.Size(85, 28);
            this.cbInsertSeries.TabIndex = 1;
            this.cbInsertSeries.Text = "Edit";
            this.cbInsertSeries.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbInsertSeries.UseVisualStyleBackColor = true;
            this.cbInsertSeries.Click += new System.EventHandler(this.cbInsertSeries_Click);
            // 
            // cbLoadSeries
            // 
            this.cbLoadSeries.BackColor = System.Drawing.Color.Transparent;
            this.cbLoadSeries.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.cbLoadSeries.Checked = false;
            this.cbLoadSeries.Down = false;
            this.cbLoadSeries.FlatAppearance.BorderSize = 0;
            this.cbLoadSeries.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.cbLoadSeries.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.cbLoadSeries.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbLoadSeries.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cbLoadSeries.FormNameToStart = "";
            this.cbLoadSeries.Image = ((System.Drawing.Image)(resources.GetObject("cbLoadSeries.Image")));
            this.cbLoadSeries.Location = new System.Drawing.Point(3, 0);
            this.cbLoadSeries.Name = "cbLoadSeries";
            this.cbLoadSeries.RightName = "";
            this.cbLoadSeries.Size = new System.Drawing.Size(75, 28);
            this.cbLoadSeries.TabIndex = 0;
            this.cbLoadSeries.Text = "Add";
            this.cbLoadSeries.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbLoadSeries.UseVisualStyleBackColor = true;
            this.cbLoadSeries.Click += new System.EventHandler(this.cbInsertSeries_Click);
            // 
            // cbLevel2
            // 
            this.cbLevel2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbLevel2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLevel2.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbLevel2.columnNames")));
            this.cbLevel2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbLevel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLevel2.FormattingEnabled = true;
            this.cbLevel2.Location = new System.Drawing.Point(6, 210);
            this.cbLevel2.Name = "cbLevel2";
            this.cbLevel2.Size = new System.Drawing.Size(461, 23);
            this.cbLevel2.TabIndex = 5;
            this.cbLevel2.SelectedIndexChanged += new System.EventHandler(this.cbLevel2_SelectedIndexChanged);
            // 
            // plbLevel2
            // 
            this.plbLevel2.Int1 = 0;
            this.plbLevel2.Location = new System.Drawing.Point(193, 113);
            this.plbLevel2.Name = "plbLevel2";
            this.plbLevel2.pText1 = "";
            this.plbLevel2.pText2 = "";
            this.plbLevel2.pText3 = "";
            this.plbLevel2.Size = new System.Drawing.Size(124, 20);
            this.plbLevel2.TabIndex = 93;
            this.plbLevel2.Text = "Item Header Code:";
            this.plbLevel2.UseCompatibleTextRendering = true;
            // 
            // tbSeries
            // 
            this.tbSeries.BackColor = System.Drawing.Color.White;
            this.tbSeries.DefaultValue = double.NaN;
            this.tbSeries.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbSeries.Location = new System.Drawing.Point(193, 133);
            this.tbSeries.MaxLength = 20;
            this.tbSeries.Name = "tbSeries";
            this.tbSeries.pColor = System.Drawing.Color.White;
            this.tbSeries.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbSeries.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbSeries.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbSeries.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbSeries.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbSeries.pText1 = "";
            this.tbSeries.pText2 = "";
            this.tbSeries.pText3 = "";
            this.tbSeries.pType = TEditType.etText;
            this.tbSeries.Size = new System.Drawing.Size(163, 22);
            this.tbSeries.TabIndex = 3;
            this.tbSeries.Value = "";
            // 
            // cbAdjustment
            // 
            this.cbAdjustment.Location = new System.Drawing.Point(6, 166);
            this.cbAdjustment.Name = "cbAdjustment";
            this.cbAdjustment.Size = new System.Drawing.Size(169, 17);
            this.cbAdjustment.TabIndex = 4;
            this.cbAdjustment.Text = "Adjustment";
            this.cbAdjustment.UseVisualStyleBackColor = true;
            // 
            // cbNAVManualSalesInvoice
            // 
            this.cbNAVManualSalesInvoice.Location = new System.Drawing.Point(211, 166);
            this.cbNAVManualSalesInvoice.Name = "cbNAVManualSalesInvoice";
            this.cbNAVManualSalesInvoice.Size = new System.Drawing.Size(203, 17);
            this.cbNAVManualSalesInvoice.TabIndex = 5;
            this.cbNAVManualSalesInvoice.Text = "MANUAL Sales Invoice";
            this.cbNAVManualSalesInvoice.UseVisualStyleBackColor = true;
            // 
            // cbNAVManualCrMemo
            // 
            this.cbNAVManualCrMemo.Location = new System.Drawing.Point(12, 23);
            this.cbNAVManualCrMemo.Name = "cbNAVManualCrMemo";
            this.cbNAVManualCrMemo.Size = new System.Drawing.Size(203, 17);
            this.cbNAVManualCrMemo.TabIndex = 12;
            this.cbNAVManualCrMemo.Text = "MANUAL Sales Cr. Memo";
            this.cbNAVManualCrMemo.UseVisualStyleBackColor = true;
            // 
            // cbSetForBarcode
            // 
            this.cbSetForBarcode.Location = new System.Drawing.Point(12, 23);
            this.cbSetForBarcode.Name = "cbSetForBarcode";
            this.cbSetForBarcode.Size = new System.Drawing.Size(169, 17);
            this.cbSetForBarcode.TabIndex = 11;
            this.cbSetForBarcode.Text = "Set for \"Barcode\"";
            this.cbSetForBarcode.UseVisualStyleBackColor = true;
            // 
            // cbLevel1
            // 
            this.cbLevel1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbLevel1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLevel1.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbLevel1.columnNames")));
            this.cbLevel1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbLevel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLevel1.FormattingEnabled = true;
            this.cbLevel1.Location = new System.Drawing.Point(13, 68);
            this.cbLevel1.Name = "cbLevel1";
            this.cbLevel1.Size = new System.Drawing.Size(252, 23);
            this.cbLevel1.TabIndex = 0;
            // 
            // plbLevel1
            // 
            this.plbLevel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.plbLevel1.ForeColor = System.Drawing.Color.DimGray;
            this.plbLevel1.Int1 = 0;
            this.plbLevel1.Location = new System.Drawing.Point(12, 50);
            this.plbLevel1.Name = "plbLevel1";
            this.plbLevel1.pText1 = "";
            this.plbLevel1.pText2 = "";
            this.plbLevel1.pText3 = "";
            this.plbLevel1.Size = new System.Drawing.Size(229, 15);
            this.plbLevel1.TabIndex = 111;
            this.plbLevel1.Text = "plbLevel1";
            this.plbLevel1.UseCompatibleTextRendering = true;
            // 
            // cbPrintSalesInvoice
            // 
            this.cbPrintSalesInvoice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPrintSalesInvoice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPrintSalesInvoice.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbPrintSalesInvoice.columnNames")));
            this.cbPrintSalesInvoice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbPrintSalesInvoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrintSalesInvoice.FormattingEnabled = true;
            this.cbPrintSalesInvoice.Location = new System.Drawing.Point(12, 68);
            this.cbPrintSalesInvoice.Name = "cbPrintSalesInvoice";
            this.cbPrintSalesInvoice.Size = new System.Drawing.Size(255, 23);
            this.cbPrintSalesInvoice.TabIndex = 0;
            // 
            // plbPrintSalesInvoice
            // 
            this.plbPrintSalesInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.plbPrintSalesInvoice.ForeColor = System.Drawing.Color.DimGray;
            this.plbPrintSalesInvoice.Int1 = 0;
            this.plbPrintSalesInvoice.Location = new System.Drawing.Point(12, 50);
            this.plbPrintSalesInvoice.Name = "plbPrintSalesInvoice";
            this.plbPrintSalesInvoice.pText1 = "";
            this.plbPrintSalesInvoice.pText2 = "";
            this.plbPrintSalesInvoice.pText3 = "";
            this.plbPrintSalesInvoice.Size = new System.Drawing.Size(217, 15);
            this.plbPrintSalesInvoice.TabIndex = 113;
            this.plbPrintSalesInvoice.Text = "Item Header Code:";
            this.plbPrintSalesInvoice.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel4.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(25, 188);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(147, 15);
            this.pLabel4.TabIndex = 20;
            this.pLabel4.Text = "tAutoseries";
            this.pLabel4.UseCompatibleTextRendering = true;
            this.pLabel4.Visible = false;
            this.pLabel4.Click += new System.EventHandler(this.pLabel4_Click);
            this.pLabel4.MouseEnter += new System.EventHandler(this.pLabel4_MouseEnter);
            this.pLabel4.MouseLeave += new System.EventHandler(this.pLabel4_MouseLeave);
            // 
            // pLabel5
            // 
            this.pLabel5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel5.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(25, 51);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(147, 15);
            this.pLabel5.TabIndex = 19;
            this.pLabel5.Text = "tBasicData";
            this.pLabel5.UseCompatibleTextRendering = true;
            this.pLabel5.Click += new System.EventHandler(this.pLabel4_Click);
            this.pLabel5.MouseEnter += new System.EventHandler(this.pLabel4_MouseEnter);
            this.pLabel5.MouseLeave += new System.EventHandler(this.pLabel4_MouseLeave);
            // 
            // tcTitleHead
            // 
            this.tcTitleHead.Controls.Add(this.tabTitleHead);
            this.tcTitleHead.Controls.Add(this.tabOther);
            this.tcTitleHead.Controls.Add(this.tabLabels);
            this.tcTitleHead.Controls.Add(this.tabDims);
            this.tcTitleHead.Controls.Add(this.tabEcommerce);
            this.tcTitleHead.Controls.Add(this.tabMedia);
            this.tcTitleHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcTitleHead.Location = new System.Drawing.Point(0, 0);
            this.tcTitleHead.Name = "tcTitleHead";
            this.tcTitleHead.SelectedIndex = 0;
            this.tcTitleHead.Size = new System.Drawing.Size(628, 491);
            this.tcTitleHead.TabIndex = 0;
            // 
            // tabTitleHead
            // 
            this.tabTitleHead.Controls.Add(this.pLabel52);
            this.tabTitleHead.Controls.Add(this.cbPriceDknCode);
            this.tabTitleHead.Controls.Add(this.pLabel6);
            this.tabTitleHead.Controls.Add(this.bPriceDknCode);
            this.tabTitleHead.Controls.Add(this.pLabel3);
            this.tabTitleHead.Controls.Add(this.tbSalesNetValue);
            this.tabTitleHead.Controls.Add(this.pLabel8);
            this.tabTitleHead.Controls.Add(this.cbAutoSeries);
            this.tabTitleHead.Controls.Add(this.cbEditSeries);
            this.tabTitleHead.Controls.Add(this.cbPurchGroups);
            this.tabTitleHead.Controls.Add(this.pLabel17);
            this.tabTitleHead.Controls.Add(this.cbLevel3);
            this.tabTitleHead.Controls.Add(this.pLabel10);
            this.tabTitleHead.Controls.Add(this.pnlManSeries);
            this.tabTitleHead.Controls.Add(this.pGroupBox2);
            this.tabTitleHead.Controls.Add(this.pToolStrip3);
            this.tabTitleHead.Controls.Add(this.pGroupBox3);
            this.tabTitleHead.Controls.Add(this.cbRemovePrinterCommands);
            this.tabTitleHead.Controls.Add(this.tbName);
            this.tabTitleHead.Controls.Add(this.plbTitleName);
            this.tabTitleHead.Controls.Add(this.pLabel2);
            this.tabTitleHead.Controls.Add(this.cbDefCountry);
            this.tabTitleHead.Controls.Add(this.plbCustomizations);
            this.tabTitleHead.Controls.Add(this.pLabel1);
            this.tabTitleHead.Controls.Add(this.cbCustomizations);
            this.tabTitleHead.Controls.Add(this.cbIsBlocked);
            this.tabTitleHead.Controls.Add(this.cbLevel2);
            this.tabTitleHead.Controls.Add(this.cbHideCostInDocument);
            this.tabTitleHead.Controls.Add(this.cbNAVManualSalesInvoice);
            this.tabTitleHead.Controls.Add(this.cbAdjustment);
            this.tabTitleHead.Controls.Add(this.tbSeries);
            this.tabTitleHead.Controls.Add(this.plbLevel2);
            this.tabTitleHead.Location = new System.Drawing.Point(4, 24);
            this.tabTitleHead.Name = "tabTitleHead";
            this.tabTitleHead.Padding = new System.Windows.Forms.Padding(3);
            this.tabTitleHead.Size = new System.Drawing.Size(620, 463);
            this.tabTitleHead.TabIndex = 0;
            this.tabTitleHead.Text = "tabTitleHead";
            this.tabTitleHead.UseVisualStyleBackColor = true;
            this.tabTitleHead.Enter += new System.EventHandler(this.tabTitleHead_Enter);
            // 
            // pLabel52
            // 
            this.pLabel52.ForeColor = System.Drawing.Color.OrangeRed;
            this.pLabel52.Int1 = 0;
            this.pLabel52.Location = new System.Drawing.Point(302, 13);
            this.pLabel52.Name = "pLabel52";
            this.pLabel52.pText1 = "";
            this.pLabel52.pText2 = "";
            this.pLabel52.pText3 = "";
            this.pLabel52.Size = new System.Drawing.Size(100, 16);
            this.pLabel52.TabIndex = 140;
            this.pLabel52.Text = "Price After:";
            this.pLabel52.UseCompatibleTextRendering = true;
            // 
            // cbPriceDknCode
            // 
            this.cbPriceDknCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPriceDknCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPriceDknCode.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbPriceDknCode.columnNames")));
            this.cbPriceDknCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbPriceDknCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPriceDknCode.FormattingEnabled = true;
            this.cbPriceDknCode.Location = new System.Drawing.Point(362, 133);
            this.cbPriceDknCode.Name = "cbPriceDknCode";
            this.cbPriceDknCode.Size = new System.Drawing.Size(244, 23);
            this.cbPriceDknCode.TabIndex = 4;
            // 
            // pLabel6
            // 
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(362, 114);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(136, 16);
            this.pLabel6.TabIndex = 139;
            this.pLabel6.Tag = "";
            this.pLabel6.Text = "Price Gr. Header Code:";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // bPriceDknCode
            // 
            this.bPriceDknCode.BackColor = System.Drawing.Color.Transparent;
            this.bPriceDknCode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.bPriceDknCode.Checked = false;
            this.bPriceDknCode.Down = false;
            this.bPriceDknCode.FlatAppearance.BorderSize = 0;
            this.bPriceDknCode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.bPriceDknCode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.bPriceDknCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bPriceDknCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.bPriceDknCode.FormNameToStart = "";
            this.bPriceDknCode.Image = global::ima.Properties.Resources.row_add_after;
            this.bPriceDknCode.Location = new System.Drawing.Point(588, 260);
            this.bPriceDknCode.Name = "bPriceDknCode";
            this.bPriceDknCode.RightName = "";
            this.bPriceDknCode.Size = new System.Drawing.Size(18, 23);
            this.bPriceDknCode.TabIndex = 137;
            this.bPriceDknCode.TabStop = false;
            this.bPriceDknCode.Tag = "User >= RightAdmin";
            this.bPriceDknCode.UseVisualStyleBackColor = true;
            this.bPriceDknCode.Click += new System.EventHandler(this.bPriceDknCode_Click);
            // 
            // pLabel3
            // 
            this.pLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel3.ForeColor = System.Drawing.Color.Gray;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(555, 264);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(30, 17);
            this.pLabel3.TabIndex = 136;
            this.pLabel3.Text = "DC:";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // tbSalesNetValue
            // 
            this.tbSalesNetValue.BackColor = System.Drawing.Color.White;
            this.tbSalesNetValue.DefaultValue = double.NaN;
            this.tbSalesNetValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbSalesNetValue.Location = new System.Drawing.Point(442, 261);
            this.tbSalesNetValue.Name = "tbSalesNetValue";
            this.tbSalesNetValue.pColor = System.Drawing.Color.White;
            this.tbSalesNetValue.pDecimalPlaces = 4;
            this.tbSalesNetValue.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbSalesNetValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbSalesNetValue.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbSalesNetValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbSalesNetValue.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbSalesNetValue.pText1 = "";
            this.tbSalesNetValue.pText2 = "";
            this.tbSalesNetValue.pText3 = "";
            this.tbSalesNetValue.pType = TEditType.etFloat;
            this.tbSalesNetValue.Size = new System.Drawing.Size(107, 22);
            this.tbSalesNetValue.TabIndex = 8;
            this.tbSalesNetValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSalesNetValue.Value = null;
            // 
            // pLabel8
            // 
            this.pLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel8.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(442, 241);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(159, 17);
            this.pLabel8.TabIndex = 135;
            this.pLabel8.Text = "Min. Price %:";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // cbAutoSeries
            // 
            this.cbAutoSeries.BackColor = System.Drawing.Color.Transparent;
            this.cbAutoSeries.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.cbAutoSeries.Checked = false;
            this.cbAutoSeries.Down = false;
            this.cbAutoSeries.FlatAppearance.BorderSize = 0;
            this.cbAutoSeries.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.cbAutoSeries.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.cbAutoSeries.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAutoSeries.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cbAutoSeries.FormNameToStart = "";
            this.cbAutoSeries.Image = global::ima.Properties.Resources.document_add;
            this.cbAutoSeries.Location = new System.Drawing.Point(415, 259);
            this.cbAutoSeries.Name = "cbAutoSeries";
            this.cbAutoSeries.RightName = "";
            this.cbAutoSeries.Size = new System.Drawing.Size(22, 22);
            this.cbAutoSeries.TabIndex = 132;
            this.cbAutoSeries.TabStop = false;
            this.cbAutoSeries.UseVisualStyleBackColor = false;
            this.cbAutoSeries.Click += new System.EventHandler(this.cbAutoSeries_Click);
            // 
            // cbEditSeries
            // 
            this.cbEditSeries.BackColor = System.Drawing.Color.Transparent;
            this.cbEditSeries.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.cbEditSeries.Checked = false;
            this.cbEditSeries.Down = false;
            this.cbEditSeries.FlatAppearance.BorderSize = 0;
            this.cbEditSeries.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.cbEditSeries.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.cbEditSeries.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEditSeries.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cbEditSeries.FormNameToStart = "";
            this.cbEditSeries.Image = global::ima.Properties.Resources.document_add;
            this.cbEditSeries.Location = new System.Drawing.Point(186, 260);
            this.cbEditSeries.Name = "cbEditSeries";
            this.cbEditSeries.RightName = "";
            this.cbEditSeries.Size = new System.Drawing.Size(22, 22);
            this.cbEditSeries.TabIndex = 133;
            this.cbEditSeries.TabStop = false;
            this.cbEditSeries.UseVisualStyleBackColor = false;
            this.cbEditSeries.Click += new System.EventHandler(this.cbEditSeries_Click);
            // 
            // cbLevel3
            // 
            this.cbLevel3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbLevel3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLevel3.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbLevel3.columnNames")));
            this.cbLevel3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbLevel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLevel3.FormattingEnabled = true;
            System.Windows.Forms.ComboBox.ObjectCollection cbLevel3_Items = this.cbLevel3.Items;
            object[] cbLevel3_Items_arr = new object[2];
            cbLevel3_Items_arr[0] = "4 - For \'All\'";
            cbLevel3_Items_arr[1] = "0 - For \'Service Item\'";
            cbLevel3_Items.AddRange(cbLevel3_Items_arr);
            this.cbLevel3.Location = new System.Drawing.Point(214, 260);
            this.cbLevel3.Name = "cbLevel3";
            this.cbLevel3.Size = new System.Drawing.Size(195, 23);
            this.cbLevel3.TabIndex = 7;
            // 
            // pLabel10
            // 
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(214, 240);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(235, 17);
            this.pLabel10.TabIndex = 131;
            this.pLabel10.Text = "Item Group Header Code:";
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // cbPurchGroups
            // 
            this.cbPurchGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPurchGroups.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPurchGroups.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbPurchGroups.columnNames")));
            this.cbPurchGroups.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbPurchGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPurchGroups.FormattingEnabled = true;
            this.cbPurchGroups.Location = new System.Drawing.Point(6, 260);
            this.cbPurchGroups.Name = "cbPurchGroups";
            this.cbPurchGroups.Size = new System.Drawing.Size(175, 23);
            this.cbPurchGroups.TabIndex = 6;
            // 
            // pLabel17
            // 
            this.pLabel17.Int1 = 0;
            this.pLabel17.Location = new System.Drawing.Point(6, 240);
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.pText1 = "";
            this.pLabel17.pText2 = "";
            this.pLabel17.pText3 = "";
            this.pLabel17.Size = new System.Drawing.Size(188, 17);
            this.pLabel17.TabIndex = 130;
            this.pLabel17.Text = "Purchase Group Header Code:";
            this.pLabel17.UseCompatibleTextRendering = true;
            // 
            // pnlManSeries
            // 
            this.pnlManSeries.Location = new System.Drawing.Point(6, 12);
            this.pnlManSeries.Name = "pnlManSeries";
            this.pnlManSeries.Size = new System.Drawing.Size(122, 45);
            this.pnlManSeries.TabIndex = 0;
            // 
            // pGroupBox2
            // 
            this.pGroupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(234)))), ((int)(((byte)(220)))));
            this.pGroupBox2.Controls.Add(this.psToolStrip1);
            this.pGroupBox2.Controls.Add(this.cbPrintSalesInvoice);
            this.pGroupBox2.Controls.Add(this.cbNAVManualCrMemo);
            this.pGroupBox2.Controls.Add(this.plbPrintSalesInvoice);
            this.pGroupBox2.Controls.Add(this.cbMasterLevel);
            this.pGroupBox2.Controls.Add(this.plbMasterLevel);
            this.pGroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pGroupBox2.ForeColor = System.Drawing.Color.IndianRed;
            this.pGroupBox2.Location = new System.Drawing.Point(312, 290);
            this.pGroupBox2.Name = "pGroupBox2";
            this.pGroupBox2.Size = new System.Drawing.Size(294, 153);
            this.pGroupBox2.TabIndex = 10;
            this.pGroupBox2.TabStop = false;
            this.pGroupBox2.Text = "Master";
            // 
            // psToolStrip1
            // 
            this.psToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.psToolStrip1.GradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(234)))), ((int)(((byte)(220)))));
            this.psToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.psToolStrip1.GradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(234)))), ((int)(((byte)(220)))));
            this.psToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.psToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pToolStripDropDownButton1});
            this.psToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.psToolStrip1.Location = new System.Drawing.Point(270, 68);
            this.psToolStrip1.Name = "psToolStrip1";
            this.psToolStrip1.Size = new System.Drawing.Size(21, 25);
            this.psToolStrip1.TabIndex = 90;
            this.psToolStrip1.Text = " ";
            // 
            // pToolStripDropDownButton1
            // 
            this.pToolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pToolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btUpSeries,
            this.btDownSeries});
            this.pToolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("pToolStripDropDownButton1.Image")));
            this.pToolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pToolStripDropDownButton1.Name = "pToolStripDropDownButton1";
            this.pToolStripDropDownButton1.ShowDropDownArrow = false;
            this.pToolStripDropDownButton1.Size = new System.Drawing.Size(19, 20);
            // 
            // btUpSeries
            // 
            this.btUpSeries.Image = ((System.Drawing.Image)(resources.GetObject("btUpSeries.Image")));
            this.btUpSeries.Name = "btUpSeries";
            this.btUpSeries.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.btUpSeries.Size = new System.Drawing.Size(123, 22);
            this.btUpSeries.Text = "UP";
            this.btUpSeries.Click += new System.EventHandler(this.btUpSeries_Click);
            // 
            // btDownSeries
            // 
            this.btDownSeries.Image = ((System.Drawing.Image)(resources.GetObject("btDownSeries.Image")));
            this.btDownSeries.Name = "btDownSeries";
            this.btDownSeries.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.btDownSeries.Size = new System.Drawing.Size(123, 22);
            this.btDownSeries.Text = "DOWN";
            this.btDownSeries.Click += new System.EventHandler(this.btUpSeries_Click);
            // 
            // cbMasterLevel
            // 
            this.cbMasterLevel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbMasterLevel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMasterLevel.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbMasterLevel.columnNames")));
            this.cbMasterLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbMasterLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMasterLevel.FormattingEnabled = true;
            this.cbMasterLevel.Location = new System.Drawing.Point(12, 117);
            this.cbMasterLevel.Name = "cbMasterLevel";
            this.cbMasterLevel.Size = new System.Drawing.Size(273, 23);
            this.cbMasterLevel.TabIndex = 1;
            // 
            // plbMasterLevel
            // 
            this.plbMasterLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.plbMasterLevel.ForeColor = System.Drawing.Color.DimGray;
            this.plbMasterLevel.Int1 = 0;
            this.plbMasterLevel.Location = new System.Drawing.Point(12, 100);
            this.plbMasterLevel.Name = "plbMasterLevel";
            this.plbMasterLevel.pText1 = "";
            this.plbMasterLevel.pText2 = "";
            this.plbMasterLevel.pText3 = "";
            this.plbMasterLevel.Size = new System.Drawing.Size(192, 14);
            this.plbMasterLevel.TabIndex = 122;
            this.plbMasterLevel.Text = "Item Header Code:";
            this.plbMasterLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.plbMasterLevel.UseCompatibleTextRendering = true;
            // 
            // pToolStrip3
            // 
            this.pToolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip3.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip3.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pToolStripDropDownButton2});
            this.pToolStrip3.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip3.Location = new System.Drawing.Point(473, 210);
            this.pToolStrip3.Name = "pToolStrip3";
            this.pToolStrip3.Size = new System.Drawing.Size(21, 25);
            this.pToolStrip3.TabIndex = 89;
            this.pToolStrip3.Text = " ";
            // 
            // pToolStripDropDownButton2
            // 
            this.pToolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pToolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btPrintUp,
            this.btPrintDown});
            this.pToolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("pToolStripDropDownButton2.Image")));
            this.pToolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pToolStripDropDownButton2.Name = "pToolStripDropDownButton2";
            this.pToolStripDropDownButton2.ShowDropDownArrow = false;
            this.pToolStripDropDownButton2.Size = new System.Drawing.Size(19, 20);
            // 
            // btPrintUp
            // 
            this.btPrintUp.Image = ((System.Drawing.Image)(resources.GetObject("btPrintUp.Image")));
            this.btPrintUp.Name = "btPrintUp";
            this.btPrintUp.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.btPrintUp.Size = new System.Drawing.Size(123, 22);
            this.btPrintUp.Text = "UP";
            this.btPrintUp.Click += new System.EventHandler(this.btPrintUp_Click);
            // 
            // btPrintDown
            // 
            this.btPrintDown.Image = ((System.Drawing.Image)(resources.GetObject("btPrintDown.Image")));
            this.btPrintDown.Name = "btPrintDown";
            this.btPrintDown.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.btPrintDown.Size = new System.Drawing.Size(123, 22);
            this.btPrintDown.Text = "DOWN";
            this.btPrintDown.Click += new System.EventHandler(this.btPrintUp_Click);
            // 
            // pGroupBox3
            // 
            this.pGroupBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.pGroupBox3.Controls.Add(this.pToolStrip4);
            this.pGroupBox3.Controls.Add(this.cbSetForBarcode);
            this.pGroupBox3.Controls.Add(this.plbLevel1);
            this.pGroupBox3.Controls.Add(this.cbLevel1);
            this.pGroupBox3.Controls.Add(this.cbDefLevel);
            this.pGroupBox3.Controls.Add(this.pLabel12);
            this.pGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pGroupBox3.ForeColor = System.Drawing.Color.ForestGreen;
            this.pGroupBox3.Location = new System.Drawing.Point(6, 290);
            this.pGroupBox3.Name = "pGroupBox3";
            this.pGroupBox3.Size = new System.Drawing.Size(294, 153);
            this.pGroupBox3.TabIndex = 9;
            this.pGroupBox3.TabStop = false;
            this.pGroupBox3.Text = "Default";
            // 
            // pToolStrip4
            // 
            this.pToolStrip4.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip4.GradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.pToolStrip4.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip4.GradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.pToolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pToolStripDropDownButton3});
            this.pToolStrip4.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip4.Location = new System.Drawing.Point(268, 68);
            this.pToolStrip4.Name = "pToolStrip4";
            this.pToolStrip4.Size = new System.Drawing.Size(21, 25);
            this.pToolStrip4.TabIndex = 91;
            this.pToolStrip4.Text = " ";
            // 
            // pToolStripDropDownButton3
            // 
            this.pToolStripDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pToolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btLevelUp,
            this.btLevelDown});
            this.pToolStripDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("pToolStripDropDownButton3.Image")));
            this.pToolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pToolStripDropDownButton3.Name = "pToolStripDropDownButton3";
            this.pToolStripDropDownButton3.ShowDropDownArrow = false;
            this.pToolStripDropDownButton3.Size = new System.Drawing.Size(19, 20);
            // 
            // btLevelUp
            // 
            this.btLevelUp.Image = ((System.Drawing.Image)(resources.GetObject("btLevelUp.Image")));
            this.btLevelUp.Name = "btLevelUp";
            this.btLevelUp.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.btLevelUp.Size = new System.Drawing.Size(123, 22);
            this.btLevelUp.Text = "UP";
            this.btLevelUp.Click += new System.EventHandler(this.btLevelUp_Click);
            // 
            // btLevelDown
            // 
            this.btLevelDown.Image = ((System.Drawing.Image)(resources.GetObject("btLevelDown.Image")));
            this.btLevelDown.Name = "btLevelDown";
            this.btLevelDown.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.btLevelDown.Size = new System.Drawing.Size(123, 22);
            this.btLevelDown.Text = "DOWN";
            this.btLevelDown.Click += new System.EventHandler(this.btLevelUp_Click);
            // 
            // cbDefLevel
            // 
            this.cbDefLevel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbDefLevel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDefLevel.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbDefLevel.columnNames")));
            this.cbDefLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbDefLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDefLevel.FormattingEnabled = true;
            this.cbDefLevel.Location = new System.Drawing.Point(13, 117);
            this.cbDefLevel.Name = "cbDefLevel";
            this.cbDefLevel.Size = new System.Drawing.Size(275, 23);
            this.cbDefLevel.TabIndex = 1;
            // 
            // pLabel12
            // 
            this.pLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pLabel12.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel12.Int1 = 0;
            this.pLabel12.Location = new System.Drawing.Point(13, 100);
            this.pLabel12.Name = "pLabel12";
            this.pLabel12.pText1 = "";
            this.pLabel12.pText2 = "";
            this.pLabel12.pText3 = "";
            this.pLabel12.Size = new System.Drawing.Size(192, 14);
            this.pLabel12.TabIndex = 120;
            this.pLabel12.Text = "Item Header Code:";
            this.pLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel12.UseCompatibleTextRendering = true;
            // 
            // cbRemovePrinterCommands
            // 
            this.cbRemovePrinterCommands.BackColor = System.Drawing.Color.Transparent;
            this.cbRemovePrinterCommands.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.cbRemovePrinterCommands.Checked = false;
            this.cbRemovePrinterCommands.Down = false;
            this.cbRemovePrinterCommands.FlatAppearance.BorderSize = 0;
            this.cbRemovePrinterCommands.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.cbRemovePrinterCommands.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.cbRemovePrinterCommands.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRemovePrinterCommands.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cbRemovePrinterCommands.FormNameToStart = "";
            this.cbRemovePrinterCommands.Image = global::ima.Properties.Resources.MultiLang1;
            this.cbRemovePrinterCommands.Location = new System.Drawing.Point(585, 31);
            this.cbRemovePrinterCommands.Name = "cbRemovePrinterCommands";
            this.cbRemovePrinterCommands.RightName = "";
            this.cbRemovePrinterCommands.Size = new System.Drawing.Size(18, 23);
            this.cbRemovePrinterCommands.TabIndex = 118;
            this.cbRemovePrinterCommands.TabStop = false;
            this.cbRemovePrinterCommands.Tag = "User >= Administrator";
            this.cbRemovePrinterCommands.UseVisualStyleBackColor = true;
            this.cbRemovePrinterCommands.Click += new System.EventHandler(this.cbRemoveLeadtimeFormula_Click);
            // 
            // cbHideCostInDocument
            // 
            this.cbHideCostInDocument.AutoSize = true;
            this.cbHideCostInDocument.Location = new System.Drawing.Point(420, 165);
            this.cbHideCostInDocument.Name = "cbHideCostInDocument";
            this.cbHideCostInDocument.Size = new System.Drawing.Size(113, 18);
            this.cbHideCostInDocument.TabIndex = 6;
            this.cbHideCostInDocument.Text = "Hide Cost Value";
            this.cbHideCostInDocument.UseVisualStyleBackColor = true;
            // 
            // tabOther
            // 
            this.tabOther.Controls.Add(this.grdOther);
            this.tabOther.Controls.Add(this.pnlOtherButtons);
            this.tabOther.Location = new System.Drawing.Point(4, 24);
            this.tabOther.Name = "tabOther";
            this.tabOther.Padding = new System.Windows.Forms.Padding(3);
            this.tabOther.Size = new System.Drawing.Size(620, 463);
            this.tabOther.TabIndex = 1;
            this.tabOther.Text = "tabOther";
            this.tabOther.UseVisualStyleBackColor = true;
            // 
            // pPanel4
            // 
            this.pPanel4.Controls.Add(this.cbDefLabelAdd);
            this.pPanel4.Controls.Add(this.cbDefLabelUpdate);
            this.pPanel4.Controls.Add(this.cbDefLabelDuplicate);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel4.Gradient = true;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.White;
            this.pPanel4.Location = new System.Drawing.Point(0, 0);
            this.pPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(620, 29);
            this.pPanel4.TabIndex = 110;
            // 
            // cbDefLabelAdd
            // 
            this.cbDefLabelAdd.BackColor = System.Drawing.Color.Transparent;
            this.cbDefLabelAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.cbDefLabelAdd.Checked = false;
            this.cbDefLabelAdd.Down = false;
            this.cbDefLabelAdd.FlatAppearance.BorderSize = 0;
            this.cbDefLabelAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.cbDefLabelAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.cbDefLabelAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDefLabelAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cbDefLabelAdd.FormNameToStart = "";
            this.cbDefLabelAdd.Image = global::ima.Properties.Resources.document_delete;
            this.cbDefLabelAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbDefLabelAdd.Location = new System.Drawing.Point(177, 0);
            this.cbDefLabelAdd.Name = "cbDefLabelAdd";
            this.cbDefLabelAdd.RightName = "";
            this.cbDefLabelAdd.Size = new System.Drawing.Size(85, 28);
            this.cbDefLabelAdd.TabIndex = 2;
            this.cbDefLabelAdd.TabStop = false;
            this.cbDefLabelAdd.Text = "Remove";
            this.cbDefLabelAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbDefLabelAdd.UseVisualStyleBackColor = true;
            this.cbDefLabelAdd.Click += new System.EventHandler(this.cbRemoveDefLabel_Click);
            // 
            // cbDefLabelUpdate
            // 
            this.cbDefLabelUpdate.BackColor = System.Drawing.Color.Transparent;
            this.cbDefLabelUpdate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.cbDefLabelUpdate.Checked = false;
            this.cbDefLabelUpdate.Down = false;
            this.cbDefLabelUpdate.FlatAppearance.BorderSize = 0;
            this.cbDefLabelUpdate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.cbDefLabelUpdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.cbDefLabelUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDefLabelUpdate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cbDefLabelUpdate.FormNameToStart = "";
            this.cbDefLabelUpdate.Image = global::ima.Properties.Resources.Edit_new;
            this.cbDefLabelUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbDefLabelUpdate.Location = new System.Drawing.Point(86, 0);
            this.cbDefLabelUpdate.Name = "cbDefLabelUpdate";
            this.cbDefLabelUpdate.RightName = "";
            this.cbDefLabelUpdate.Size = new System.Drawing.Size(85, 28);
            this.cbDefLabelUpdate.TabIndex = 1;
            this.cbDefLabelUpdate.TabStop = false;
            this.cbDefLabelUpdate.Text = "Edit";
            this.cbDefLabelUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbDefLabelUpdate.UseVisualStyleBackColor = true;
            this.cbDefLabelUpdate.Click += new System.EventHandler(this.cbDefLabelUpdate_Click);
            // 
            // cbDefLabelDuplicate
            // 
            this.cbDefLabelDuplicate.BackColor = System.Drawing.Color.Transparent;
            this.cbDefLabelDuplicate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.cbDefLabelDuplicate.Checked = false;
            this.cbDefLabelDuplicate.Down = false;
            this.cbDefLabelDuplicate.FlatAppearance.BorderSize = 0;
            this.cbDefLabelDuplicate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.cbDefLabelDuplicate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.cbDefLabelDuplicate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDefLabelDuplicate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cbDefLabelDuplicate.FormNameToStart = "";
            this.cbDefLabelDuplicate.Image = global::ima.Properties.Resources.document_add;
            this.cbDefLabelDuplicate.Location = new System.Drawing.Point(5, 0);
            this.cbDefLabelDuplicate.Name = "cbDefLabelDuplicate";
            this.cbDefLabelDuplicate.RightName = "";
            this.cbDefLabelDuplicate.Size = new System.Drawing.Size(75, 28);
            this.cbDefLabelDuplicate.TabIndex = 0;
            this.cbDefLabelDuplicate.TabStop = false;
            this.cbDefLabelDuplicate.Text = "Add";
            this.cbDefLabelDuplicate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbDefLabelDuplicate.UseVisualStyleBackColor = true;
            this.cbDefLabelDuplicate.Click += new System.EventHandler(this.cbDefLabelAdd_Click);
            // 
            // tabLabels
            // 
            this.tabLabels.Controls.Add(this.grdLabels);
            this.tabLabels.Controls.Add(this.pPanel4);
            this.tabLabels.Location = new System.Drawing.Point(4, 24);
            this.tabLabels.Name = "tabLabels";
            this.tabLabels.Size = new System.Drawing.Size(620, 463);
            this.tabLabels.TabIndex = 2;
            this.tabLabels.Text = "tabLabels";
            this.tabLabels.UseVisualStyleBackColor = true;
            // 
            // grdLabels
            // 
            this.grdLabels.AllowUserToAddRows = false;
            this.grdLabels.AllowUserToDeleteRows = false;
            this.grdLabels.AllowUserToResizeRows = false;
            this.grdLabels.BackgroundColor = System.Drawing.Color.Silver;
            this.grdLabels.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLabels.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdLabels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLabels.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdLabels.DisplayBlobRectangle = true;
            this.grdLabels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLabels.GridColor = System.Drawing.Color.White;
            this.grdLabels.GridSettings = grsWhite;
            this.grdLabels.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdLabels.HiddenFields")));
            this.grdLabels.HideFieldsSetAsHidden = true;
            this.grdLabels.Language = null;
            this.grdLabels.Location = new System.Drawing.Point(0, 29);
            this.grdLabels.MenuImageList = null;
            this.grdLabels.MultiSelect = false;
            this.grdLabels.Name = "grdLabels";
            this.grdLabels.NoOrderFields = "";
            this.grdLabels.OrderingColumnDiffColor = true;
            this.grdLabels.ReadOnly = true;
            this.grdLabels.RowHeadersWidth = 25;
            this.grdLabels.RowTemplate.Height = 17;
            this.grdLabels.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLabels.ShowChecks = false;
            this.grdLabels.ShowColProp = true;
            this.grdLabels.ShowExport = true;
            this.grdLabels.ShowZeros = true;
            this.grdLabels.Size = new System.Drawing.Size(620, 434);
            this.grdLabels.StandardTab = true;
            this.grdLabels.TabIndex = 111;
            this.grdLabels.WrapTitle = false;
            // 
            // tabDims
            // 
            this.tabDims.Controls.Add(this.grdDims);
            this.tabDims.Controls.Add(this.psToolStrip2);
            this.tabDims.Location = new System.Drawing.Point(4, 24);
            this.tabDims.Name = "tabDims";
            this.tabDims.Padding = new System.Windows.Forms.Padding(3);
            this.tabDims.Size = new System.Drawing.Size(620, 463);
            this.tabDims.TabIndex = 3;
            this.tabDims.Text = "tabDims";
            this.tabDims.UseVisualStyleBackColor = true;
            // 
            // grdDims
            // 
            this.grdDims.AllowUserToAddRows = false;
            this.grdDims.AllowUserToDeleteRows = false;
            this.grdDims.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDims.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdDims.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDims.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdDims.DisplayBlobRectangle = true;
            this.grdDims.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDims.GridSettings = grs;
            this.grdDims.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdDims.HiddenFields")));
            this.grdDims.HideFieldsSetAsHidden = true;
            this.grdDims.Language = null;
            this.grdDims.Location = new System.Drawing.Point(3, 34);
            this.grdDims.MenuImageList = null;
            this.grdDims.MultiSelect = false;
            this.grdDims.Name = "grdDims";
            this.grdDims.NoOrderFields = null;
            this.grdDims.OrderingColumnDiffColor = true;
            this.grdDims.ReadOnly = true;
            this.grdDims.RowTemplate.Height = 17;
            this.grdDims.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDims.ShowChecks = false;
            this.grdDims.ShowColProp = true;
            this.grdDims.ShowExport = true;
            this.grdDims.ShowZeros = true;
            this.grdDims.Size = new System.Drawing.Size(614, 426);
            this.grdDims.StandardTab = true;
            this.grdDims.TabIndex = 7;
            this.grdDims.WrapTitle = false;
            // 
            // psToolStrip2
            // 
            this.psToolStrip2.GradientBegin = System.Drawing.Color.Gainsboro;
            this.psToolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.psToolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.psToolStrip2.GripMargin = new System.Windows.Forms.Padding(0);
            this.psToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.psToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAddDims,
            this.btUpdDims,
            this.btDelDims,
            this.pToolStripSeparator1,
            this.btRefreshDims,
            this.pToolStripSeparator2});
            this.psToolStrip2.Location = new System.Drawing.Point(3, 3);
            this.psToolStrip2.Name = "psToolStrip2";
            this.psToolStrip2.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.psToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.psToolStrip2.Size = new System.Drawing.Size(614, 31);
            this.psToolStrip2.TabIndex = 5;
            this.psToolStrip2.Text = "pToolStrip2";
            // 
            // btAddDims
            // 
            this.btAddDims.Image = global::ima.Properties.Resources.document_add;
            this.btAddDims.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAddDims.Name = "btAddDims";
            this.btAddDims.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btAddDims.Size = new System.Drawing.Size(71, 20);
            this.btAddDims.Text = "Add";
            this.btAddDims.Click += new System.EventHandler(this.btnSorting_Click);
            // 
            // btUpdDims
            // 
            this.btUpdDims.Image = global::ima.Properties.Resources.Edit_new;
            this.btUpdDims.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUpdDims.Name = "btUpdDims";
            this.btUpdDims.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btUpdDims.Size = new System.Drawing.Size(67, 20);
            this.btUpdDims.Text = "Edit";
            this.btUpdDims.Click += new System.EventHandler(this.btnSorting_Click);
            // 
            // btDelDims
            // 
            this.btDelDims.Image = global::ima.Properties.Resources.document_delete;
            this.btDelDims.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDelDims.Name = "btDelDims";
            this.btDelDims.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btDelDims.Size = new System.Drawing.Size(80, 20);
            this.btDelDims.Text = "Delete";
            this.btDelDims.Click += new System.EventHandler(this.removeTitleDimension_Click);
            // 
            // pToolStripSeparator1
            // 
            this.pToolStripSeparator1.Name = "pToolStripSeparator1";
            this.pToolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // btRefreshDims
            // 
            this.btRefreshDims.Image = global::ima.Properties.Resources.Refresh;
            this.btRefreshDims.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRefreshDims.Name = "btRefreshDims";
            this.btRefreshDims.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btRefreshDims.Size = new System.Drawing.Size(86, 20);
            this.btRefreshDims.Text = "Refresh";
            this.btRefreshDims.Click += new System.EventHandler(this.btRefreshDims_Click);
            // 
            // pToolStripSeparator2
            // 
            this.pToolStripSeparator2.Name = "pToolStripSeparator2";
            this.pToolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            this.pToolStripSeparator2.Visible = false;
            // 
            // tabEcommerce
            // 
            this.tabEcommerce.Controls.Add(this.cbPublished);
            this.tabEcommerce.Controls.Add(this.tbTitleWeightCalcMethod);
            this.tabEcommerce.Controls.Add(this.pLabel11);
            this.tabEcommerce.Location = new System.Drawing.Point(4, 24);
            this.tabEcommerce.Name = "tabEcommerce";
            this.tabEcommerce.Padding = new System.Windows.Forms.Padding(3);
            this.tabEcommerce.Size = new System.Drawing.Size(620, 463);
            this.tabEcommerce.TabIndex = 4;
            this.tabEcommerce.Text = "tabEcommerce";
            this.tabEcommerce.UseVisualStyleBackColor = true;
            // 
            // tbTitleWeightCalcMethod
            // 
            this.tbTitleWeightCalcMethod.BackColor = System.Drawing.Color.White;
            this.tbTitleWeightCalcMethod.DefaultValue = double.NaN;
            this.tbTitleWeightCalcMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbTitleWeightCalcMethod.Location = new System.Drawing.Point(17, 41);
            this.tbTitleWeightCalcMethod.MaxLength = 255;
            this.tbTitleWeightCalcMethod.Name = "tbTitleWeightCalcMethod";
            this.tbTitleWeightCalcMethod.pColor = System.Drawing.Color.White;
            this.tbTitleWeightCalcMethod.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbTitleWeightCalcMethod.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbTitleWeightCalcMethod.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbTitleWeightCalcMethod.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbTitleWeightCalcMethod.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbTitleWeightCalcMethod.pText1 = "";
            this.tbTitleWeightCalcMethod.pText2 = "";
            this.tbTitleWeightCalcMethod.pText3 = "";
            this.tbTitleWeightCalcMethod.pType = TEditType.etText;
            this.tbTitleWeightCalcMethod.Size = new System.Drawing.Size(582, 22);
            this.tbTitleWeightCalcMethod.TabIndex = 8;
            this.tbTitleWeightCalcMethod.Value = "";
            // 
            // pLabel11
            // 
            this.pLabel11.Int1 = 0;
            this.pLabel11.Location = new System.Drawing.Point(17, 21);
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.pText1 = "";
            this.pLabel11.pText2 = "";
            this.pLabel11.pText3 = "";
            this.pLabel11.Size = new System.Drawing.Size(388, 20);
            this.pLabel11.TabIndex = 9;
            this.pLabel11.Text = "Title Weight Calculation Method:";
            this.pLabel11.UseCompatibleTextRendering = true;
            // 
            // tabMedia
            // 
            this.tabMedia.Controls.Add(this.btAddLocale);
            this.tabMedia.Controls.Add(this.pLabel50);
            this.tabMedia.Controls.Add(this.cbAddLocale);
            this.tabMedia.Controls.Add(this.cbSingleLocale);
            this.tabMedia.Controls.Add(this.cbDefaultLocale);
            this.tabMedia.Controls.Add(this.cbSAF);
            this.tabMedia.Controls.Add(this.cbAFStore);
            this.tabMedia.Controls.Add(this.tbBooktopUrl);
            this.tabMedia.Controls.Add(this.pLabel7);
            this.tabMedia.Controls.Add(this.tbMediaNumber);
            this.tabMedia.Controls.Add(this.pLabel9);
            this.tabMedia.Location = new System.Drawing.Point(4, 24);
            this.tabMedia.Name = "tabMedia";
            this.tabMedia.Padding = new System.Windows.Forms.Padding(3);
            this.tabMedia.Size = new System.Drawing.Size(620, 463);
            this.tabMedia.TabIndex = 5;
            this.tabMedia.Text = "tabMedia";
            this.tabMedia.UseVisualStyleBackColor = true;
            // 
            // pLabel50
            // 
            this.pLabel50.Int1 = 0;
            this.pLabel50.Location = new System.Drawing.Point(10, 215);
            this.pLabel50.Name = "pLabel50";
            this.pLabel50.pText1 = "";
            this.pLabel50.pText2 = "";
            this.pLabel50.pText3 = "";
            this.pLabel50.Size = new System.Drawing.Size(237, 14);
            this.pLabel50.TabIndex = 144;
            this.pLabel50.Text = "Add for Language:";
            this.pLabel50.UseCompatibleTextRendering = true;
            // 
            // btAddLocale
            // 
            this.btAddLocale.BackColor = System.Drawing.Color.Transparent;
            this.btAddLocale.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btAddLocale.Checked = false;
            this.btAddLocale.Down = false;
            this.btAddLocale.FlatAppearance.BorderSize = 0;
            this.btAddLocale.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btAddLocale.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btAddLocale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAddLocale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btAddLocale.FormNameToStart = "";
            this.btAddLocale.Image = global::ima.Properties.Resources.document_add;
            this.btAddLocale.Location = new System.Drawing.Point(269, 231);
            this.btAddLocale.Name = "btAddLocale";
            this.btAddLocale.RightName = "";
            this.btAddLocale.Size = new System.Drawing.Size(22, 22);
            this.btAddLocale.TabIndex = 145;
            this.btAddLocale.TabStop = false;
            this.btAddLocale.UseVisualStyleBackColor = false;
            this.btAddLocale.Click += new System.EventHandler(this.btAddLocale_Click);
            // 
            // cbAddLocale
            // 
            this.cbAddLocale.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbAddLocale.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAddLocale.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbAddLocale.columnNames")));
            this.cbAddLocale.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbAddLocale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAddLocale.FormattingEnabled = true;
            this.cbAddLocale.Location = new System.Drawing.Point(10, 232);
            this.cbAddLocale.Name = "cbAddLocale";
            this.cbAddLocale.Size = new System.Drawing.Size(253, 23);
            this.cbAddLocale.TabIndex = 6;
            this.cbAddLocale.TabStop = false;
            // 
            // cbSingleLocale
            // 
            this.cbSingleLocale.Location = new System.Drawing.Point(10, 185);
            this.cbSingleLocale.Name = "cbSingleLocale";
            this.cbSingleLocale.Size = new System.Drawing.Size(225, 18);
            this.cbSingleLocale.TabIndex = 5;
            this.cbSingleLocale.Text = "Single Locale";
            this.cbSingleLocale.UseVisualStyleBackColor = true;
            // 
            // cbDefaultLocale
            // 
            this.cbDefaultLocale.Location = new System.Drawing.Point(10, 159);
            this.cbDefaultLocale.Name = "cbDefaultLocale";
            this.cbDefaultLocale.Size = new System.Drawing.Size(291, 20);
            this.cbDefaultLocale.TabIndex = 4;
            this.cbDefaultLocale.Text = "Default Locale";
            this.cbDefaultLocale.UseVisualStyleBackColor = true;
            // 
            // cbSAF
            // 
            this.cbSAF.Location = new System.Drawing.Point(205, 120);
            this.cbSAF.Name = "cbSAF";
            this.cbSAF.Size = new System.Drawing.Size(189, 20);
            this.cbSAF.TabIndex = 3;
            this.cbSAF.Text = "Print SAF";
            this.cbSAF.UseVisualStyleBackColor = true;
            // 
            // cbAFStore
            // 
            this.cbAFStore.Location = new System.Drawing.Point(10, 120);
            this.cbAFStore.Name = "cbAFStore";
            this.cbAFStore.Size = new System.Drawing.Size(189, 20);
            this.cbAFStore.TabIndex = 2;
            this.cbAFStore.Text = "AF Store";
            this.cbAFStore.UseVisualStyleBackColor = true;
            // 
            // tbBooktopUrl
            // 
            this.tbBooktopUrl.BackColor = System.Drawing.Color.White;
            this.tbBooktopUrl.DefaultValue = double.NaN;
            this.tbBooktopUrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbBooktopUrl.Location = new System.Drawing.Point(10, 30);
            this.tbBooktopUrl.MaxLength = 255;
            this.tbBooktopUrl.Name = "tbBooktopUrl";
            this.tbBooktopUrl.pAllowNegative = false;
            this.tbBooktopUrl.pColor = System.Drawing.Color.White;
            this.tbBooktopUrl.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbBooktopUrl.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbBooktopUrl.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbBooktopUrl.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbBooktopUrl.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbBooktopUrl.pText1 = "";
            this.tbBooktopUrl.pText2 = "";
            this.tbBooktopUrl.pText3 = "";
            this.tbBooktopUrl.pType = TEditType.etText;
            this.tbBooktopUrl.Size = new System.Drawing.Size(591, 22);
            this.tbBooktopUrl.TabIndex = 0;
            this.tbBooktopUrl.Value = "";
            // 
            // pLabel7
            // 
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(10, 11);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(156, 17);
            this.pLabel7.TabIndex = 105;
            this.pLabel7.Text = "Booktops Url:";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // tbMediaNumber
            // 
            this.tbMediaNumber.BackColor = System.Drawing.Color.White;
            this.tbMediaNumber.DefaultValue = double.NaN;
            this.tbMediaNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbMediaNumber.Location = new System.Drawing.Point(10, 84);
            this.tbMediaNumber.Name = "tbMediaNumber";
            this.tbMediaNumber.pAllowNegative = false;
            this.tbMediaNumber.pColor = System.Drawing.Color.White;
            this.tbMediaNumber.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbMediaNumber.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbMediaNumber.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbMediaNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbMediaNumber.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbMediaNumber.pText1 = "";
            this.tbMediaNumber.pText2 = "";
            this.tbMediaNumber.pText3 = "";
            this.tbMediaNumber.pType = TEditType.etInteger;
            this.tbMediaNumber.Size = new System.Drawing.Size(100, 22);
            this.tbMediaNumber.TabIndex = 1;
            this.tbMediaNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMediaNumber.Value = null;
            // 
            // pLabel9
            // 
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(10, 64);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(156, 17);
            this.pLabel9.TabIndex = 104;
            this.pLabel9.Text = "Info:";
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // pLabel14
            // 
            this.pLabel14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel14.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel14.Int1 = 0;
            this.pLabel14.Location = new System.Drawing.Point(25, 127);
            this.pLabel14.Name = "pLabel14";
            this.pLabel14.pText1 = "";
            this.pLabel14.pText2 = "";
            this.pLabel14.pText3 = "";
            this.pLabel14.Size = new System.Drawing.Size(147, 15);
            this.pLabel14.TabIndex = 21;
            this.pLabel14.Text = "Tab Labels";
            this.pLabel14.UseCompatibleTextRendering = true;
            this.pLabel14.Click += new System.EventHandler(this.pLabel4_Click);
            this.pLabel14.MouseEnter += new System.EventHandler(this.pLabel4_MouseEnter);
            this.pLabel14.MouseLeave += new System.EventHandler(this.pLabel4_MouseLeave);
            // 
            // pLabel15
            // 
            this.pLabel15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel15.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel15.Int1 = 0;
            this.pLabel15.Location = new System.Drawing.Point(25, 77);
            this.pLabel15.Name = "pLabel15";
            this.pLabel15.pText1 = "";
            this.pLabel15.pText2 = "";
            this.pLabel15.pText3 = "";
            this.pLabel15.Size = new System.Drawing.Size(147, 15);
            this.pLabel15.TabIndex = 22;
            this.pLabel15.Text = "Tab Variable Dims";
            this.pLabel15.UseCompatibleTextRendering = true;
            this.pLabel15.Click += new System.EventHandler(this.pLabel4_Click);
            this.pLabel15.MouseEnter += new System.EventHandler(this.pLabel4_MouseEnter);
            this.pLabel15.MouseLeave += new System.EventHandler(this.pLabel4_MouseLeave);
            // 
            // pLabel18
            // 
            this.pLabel18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel18.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel18.Int1 = 0;
            this.pLabel18.Location = new System.Drawing.Point(25, 103);
            this.pLabel18.Name = "pLabel18";
            this.pLabel18.pText1 = "";
            this.pLabel18.pText2 = "";
            this.pLabel18.pText3 = "";
            this.pLabel18.Size = new System.Drawing.Size(166, 15);
            this.pLabel18.TabIndex = 23;
            this.pLabel18.Text = "Tab Ecommerce";
            this.pLabel18.UseCompatibleTextRendering = true;
            this.pLabel18.Click += new System.EventHandler(this.pLabel4_Click);
            this.pLabel18.MouseEnter += new System.EventHandler(this.pLabel4_MouseEnter);
            this.pLabel18.MouseLeave += new System.EventHandler(this.pLabel4_MouseLeave);
            // 
            // pLabel19
            // 
            this.pLabel19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pLabel19.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel19.Int1 = 0;
            this.pLabel19.Location = new System.Drawing.Point(25, 153);
            this.pLabel19.Name = "pLabel19";
            this.pLabel19.pText1 = "";
            this.pLabel19.pText2 = "";
            this.pLabel19.pText3 = "";
            this.pLabel19.Size = new System.Drawing.Size(147, 15);
            this.pLabel19.TabIndex = 24;
            this.pLabel19.Text = "Tab Media";
            this.pLabel19.UseCompatibleTextRendering = true;
            this.pLabel19.Click += new System.EventHandler(this.pLabel4_Click);
            this.pLabel19.MouseEnter += new System.EventHandler(this.pLabel4_MouseEnter);
            this.pLabel19.MouseLeave += new System.EventHandler(this.pLabel4_MouseLeave);
            // 
            // cbPublished
            // 
            this.cbPublished.Location = new System.Drawing.Point(17, 79);
            this.cbPublished.Name = "cbPublished";
            this.cbPublished.Size = new System.Drawing.Size(203, 17);
            this.cbPublished.TabIndex = 10;
            this.cbPublished.Text = "Published";
            this.cbPublished.UseVisualStyleBackColor = true;
            // 
            // dlgTitles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 527);
            this.Name = "dlgTitles";
            this.Text = "Titles Options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgTitles_FormClosing);
            this.Load += new System.EventHandler(this.dlgTitles_Load);
            this.pPanel1.ResumeLayout(false);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOther)).EndInit();
            this.pnlOtherButtons.ResumeLayout(false);
            this.tcTitleHead.ResumeLayout(false);
            this.tabTitleHead.ResumeLayout(false);
            this.tabTitleHead.PerformLayout();
            this.pGroupBox2.ResumeLayout(false);
            this.pGroupBox2.PerformLayout();
            this.psToolStrip1.ResumeLayout(false);
            this.psToolStrip1.PerformLayout();
            this.pToolStrip3.ResumeLayout(false);
            this.pToolStrip3.PerformLayout();
            this.pGroupBox3.ResumeLayout(false);
            this.pGroupBox3.PerformLayout();
            this.pToolStrip4.ResumeLayout(false);
            this.pToolStrip4.PerformLayout();
            this.tabOther.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            this.tabLabels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLabels)).EndInit();
            this.tabDims.ResumeLayout(false);
            this.tabDims.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDims)).EndInit();
            this.psToolStrip2.ResumeLayout(false);
            this.psToolStrip2.PerformLayout();
            this.tabEcommerce.ResumeLayout(false);
            this.tabEcommerce.PerformLayout();
            this.tabMedia.ResumeLayout(false);
            this.tabMedia.PerformLayout();
            this.ResumeLayout(false);

        }

        private pComponents.pPanel pnlOtherButtons;
        private pComponents.pTextBox tbMediaNumber;
    }
}

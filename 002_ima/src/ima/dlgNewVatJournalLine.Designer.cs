namespace ima
{
    partial class dlgNewVatJournalLine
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgNewVatJournalLine));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new pComponents.pPanel();
            this.pnlRight = new pComponents.pPanel();
            this.tlpRight = new pComponents.pTableLayoutPanel();
            this.pnlVatGroups = new pComponents.pPanel();
            this.dgVatGroups = new pComponents.pDBGridViewSpecial_Ima2();
            this.cpVatGroups = new pComponents.pCollapsePanel();
            this.pnlCustomer = new pComponents.pPanel();
            this.dgCustomer = new pComponents.pDBGridViewSpecial_Ima2();
            this.cpCustomer = new pComponents.pCollapsePanel();
            this.pnlValues = new pComponents.pPanel();
            this.btnCalculate = new pComponents.pToolButton();
            this.tp2 = new pComponents.pPanel();
            this.lblCurrency = new pComponents.pLabel();
            this.lblCurrencyTitle = new pComponents.pLabel();
            this.txtRate = new pComponents.pTextBox();
            this.lblRate = new pComponents.pLabel();
            this.txtValueInForint = new pComponents.pTextBox();
            this.lblVatOrigCurrValueInForint = new pComponents.pLabel();
            this.lblValueInForint = new pComponents.pLabel();
            this.txtVatOrigCurrValueInForint = new pComponents.pTextBox();
            this.txtVatValueInForint = new pComponents.pTextBox();
            this.lblVatValueInForint = new pComponents.pLabel();
            this.txtValue = new pComponents.pTextBox();
            this.lblValue = new pComponents.pLabel();
            this.txtVatValue = new pComponents.pTextBox();
            this.lblVatValue = new pComponents.pLabel();
            this.txtVatOrigCurrValue = new pComponents.pTextBox();
            this.lblVatOrigCurrValue = new pComponents.pLabel();
            this.cpValues = new pComponents.pCollapsePanel();
            this.pnlLeft = new pComponents.pPanel();
            this.tlpLeft = new pComponents.pTableLayoutPanel();
            this.pnlKeys = new pComponents.pPanel();
            this.dgKeys = new pComponents.pDBGridViewSpecial_Ima2();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.btnRefresh = new pComponents.pButton();
            this.chkWindows = new pComponents.pCheckBox();
            this.chkAnalysis = new pComponents.pCheckBox();
            this.lblSearch = new pComponents.pLabel();
            this.txtSearch = new pComponents.pTextBox();
            this.lblPartner = new pComponents.pLabel();
            this.cmbPartner = new pComponents.pComboBox();
            this.dtpTo = new pComponents.pSpecialDateTimePicker();
            this.dtpFrom = new pComponents.pSpecialDateTimePicker();
            this.lblPeriod = new pComponents.pLabel();
            this.pnlVatPoints = new pComponents.pPanel();
            this.dgVatPoints = new pComponents.pDBGridViewSpecial_Ima2();
            this.cpVatPoints = new pComponents.pCollapsePanel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.tlpRight.SuspendLayout();
            this.pnlVatGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVatGroups)).BeginInit();
            this.pnlCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCustomer)).BeginInit();
            this.pnlValues.SuspendLayout();
            this.tp2.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.tlpLeft.SuspendLayout();
            this.pnlKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgKeys)).BeginInit();
            this.cpFilter.SuspendLayout();
            this.pnlVatPoints.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVatPoints)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 590);
            this.pPanel1.Size = new System.Drawing.Size(1008, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(808, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Controls.Add(this.pnlRight);
            this.pnlMain.Controls.Add(this.pnlLeft);
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1008, 590);
            this.pnlMain.TabIndex = 1;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.tlpRight);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlRight.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlRight.Location = new System.Drawing.Point(586, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(422, 590);
            this.pnlRight.TabIndex = 0;
            // 
            // tlpRight
            // 
            this.tlpRight.ColumnCount = 1;
            this.tlpRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRight.Controls.Add(this.pnlVatGroups, 0, 0);
            this.tlpRight.Controls.Add(this.pnlCustomer, 0, 1);
            this.tlpRight.Controls.Add(this.pnlValues, 0, 2);
            this.tlpRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRight.Location = new System.Drawing.Point(0, 0);
            this.tlpRight.Margin = new System.Windows.Forms.Padding(0);
            this.tlpRight.Name = "tlpRight";
            this.tlpRight.RowCount = 3;
            this.tlpRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlpRight.Size = new System.Drawing.Size(422, 590);
            this.tlpRight.TabIndex = 0;
            // 
            // pnlVatGroups
            // 
            this.pnlVatGroups.Controls.Add(this.dgVatGroups);
            this.pnlVatGroups.Controls.Add(this.cpVatGroups);
            this.pnlVatGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVatGroups.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlVatGroups.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlVatGroups.Location = new System.Drawing.Point(0, 0);
            this.pnlVatGroups.Margin = new System.Windows.Forms.Padding(0);
            this.pnlVatGroups.Name = "pnlVatGroups";
            this.pnlVatGroups.Size = new System.Drawing.Size(422, 180);
            this.pnlVatGroups.TabIndex = 3;
            // 
            // dgVatGroups
            // 
            this.dgVatGroups.AllowUserToAddRows = false;
            this.dgVatGroups.AllowUserToDeleteRows = false;
            this.dgVatGroups.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgVatGroups.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgVatGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgVatGroups.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgVatGroups.DisplayBlobRectangle = true;
            this.dgVatGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgVatGroups.GridSettings = this.grsWhite;
            this.dgVatGroups.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgVatGroups.HiddenFields")));
            this.dgVatGroups.HideFieldsSetAsHidden = true;
            this.dgVatGroups.Language = null;
            this.dgVatGroups.Location = new System.Drawing.Point(0, 24);
            this.dgVatGroups.MenuImageList = null;
            this.dgVatGroups.MultiSelect = false;
            this.dgVatGroups.Name = "dgVatGroups";
            this.dgVatGroups.NoOrderFields = null;
            this.dgVatGroups.OrderingColumnDiffColor = false;
            this.dgVatGroups.ReadOnly = true;
            this.dgVatGroups.RowHeadersWidth = 25;
            this.dgVatGroups.RowTemplate.Height = 17;
            this.dgVatGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgVatGroups.ShowChecks = false;
            this.dgVatGroups.ShowColProp = true;
            this.dgVatGroups.ShowExport = true;
            this.dgVatGroups.ShowZeros = false;
            this.dgVatGroups.Size = new System.Drawing.Size(422, 156);
            this.dgVatGroups.TabIndex = 7;
            this.dgVatGroups.WrapTitle = false;
            // 
            // cpVatGroups
            // 
            this.cpVatGroups.CanCollapse = false;
            this.cpVatGroups.Collapsed = true;
            this.cpVatGroups.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpVatGroups.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpVatGroups.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpVatGroups.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpVatGroups.FullHeight = 100;
            this.cpVatGroups.FullWidth = 200;
            this.cpVatGroups.Int1 = 0;
            this.cpVatGroups.Int2 = 0;
            this.cpVatGroups.Int3 = 0;
            this.cpVatGroups.Int4 = 0;
            this.cpVatGroups.Location = new System.Drawing.Point(0, 0);
            this.cpVatGroups.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpVatGroups.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpVatGroups.Name = "cpVatGroups";
            this.cpVatGroups.RoundedCorners = false;
            this.cpVatGroups.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpVatGroups.Size = new System.Drawing.Size(422, 24);
            this.cpVatGroups.Str1 = null;
            this.cpVatGroups.Str2 = null;
            this.cpVatGroups.Str3 = null;
            this.cpVatGroups.Str4 = null;
            this.cpVatGroups.TabIndex = 1;
            this.cpVatGroups.Title = "ÁFA csoportok";
            this.cpVatGroups.TitleAntiAlias = false;
            this.cpVatGroups.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpVatGroups.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpVatGroups.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpVatGroups.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.cpVatGroups.TitleHeight = 23;
            // 
            // pnlCustomer
            // 
            this.pnlCustomer.Controls.Add(this.dgCustomer);
            this.pnlCustomer.Controls.Add(this.cpCustomer);
            this.pnlCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCustomer.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlCustomer.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlCustomer.Location = new System.Drawing.Point(0, 180);
            this.pnlCustomer.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new System.Drawing.Size(422, 180);
            this.pnlCustomer.TabIndex = 4;
            // 
            // dgCustomer
            // 
            this.dgCustomer.AllowUserToAddRows = false;
            this.dgCustomer.AllowUserToDeleteRows = false;
            this.dgCustomer.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgCustomer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgCustomer.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgCustomer.DisplayBlobRectangle = true;
            this.dgCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCustomer.GridSettings = this.grsWhite;
            this.dgCustomer.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgCustomer.HiddenFields")));
            this.dgCustomer.HideFieldsSetAsHidden = true;
            this.dgCustomer.Language = null;
            this.dgCustomer.Location = new System.Drawing.Point(0, 24);
            this.dgCustomer.MenuImageList = null;
            this.dgCustomer.MultiSelect = false;
            this.dgCustomer.Name = "dgCustomer";
            this.dgCustomer.NoOrderFields = null;
            this.dgCustomer.OrderingColumnDiffColor = false;
            this.dgCustomer.ReadOnly = true;
            this.dgCustomer.RowHeadersWidth = 25;
            this.dgCustomer.RowTemplate.Height = 17;
            this.dgCustomer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCustomer.ShowChecks = false;
            this.dgCustomer.ShowColProp = true;
            this.dgCustomer.ShowExport = true;
            this.dgCustomer.ShowZeros = false;
            this.dgCustomer.Size = new System.Drawing.Size(422, 156);
            this.dgCustomer.TabIndex = 7;
            this.dgCustomer.WrapTitle = false;
            // 
            // cpCustomer
            // 
            this.cpCustomer.CanCollapse = false;
            this.cpCustomer.Collapsed = true;
            this.cpCustomer.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpCustomer.ColorInnerLine = System.Drawing.Color.Gainsboro;
            this.cpCustomer.ColorOuterLine = System.Drawing.Color.Silver;
            this.cpCustomer.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpCustomer.FullHeight = 100;
            this.cpCustomer.FullWidth = 200;
            this.cpCustomer.Int1 = 0;
            this.cpCustomer.Int2 = 0;
            this.cpCustomer.Int3 = 0;
            this.cpCustomer.Int4 = 0;
            this.cpCustomer.Location = new System.Drawing.Point(0, 0);
            this.cpCustomer.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpCustomer.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpCustomer.Name = "cpCustomer";
            this.cpCustomer.RoundedCorners = false;
            this.cpCustomer.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.cpCustomer.Size = new System.Drawing.Size(422, 24);
            this.cpCustomer.Str1 = null;
            this.cpCustomer.Str2 = null;
            this.cpCustomer.Str3 = null;
            this.cpCustomer.Str4 = null;
            this.cpCustomer.TabIndex = 2;
            this.cpCustomer.Title = "Vevő";
            this.cpCustomer.TitleAntiAlias = false;
            this.cpCustomer.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpCustomer.TitleFontColor = System.Drawing.Color.Green;
            this.cpCustomer.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(215)))), ((int)(((byte)(91)))));
            this.cpCustomer.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(238)))), ((int)(((byte)(183)))));
            this.cpCustomer.TitleHeight = 23;
            // 
            // pnlValues
            // 
            this.pnlValues.Controls.Add(this.btnCalculate);
            this.pnlValues.Controls.Add(this.tp2);
            this.pnlValues.Controls.Add(this.txtValue);
            this.pnlValues.Controls.Add(this.lblValue);
            this.pnlValues.Controls.Add(this.txtVatValue);
            this.pnlValues.Controls.Add(this.lblVatValue);
            this.pnlValues.Controls.Add(this.txtVatOrigCurrValue);
            this.pnlValues.Controls.Add(this.lblVatOrigCurrValue);
            this.pnlValues.Controls.Add(this.cpValues);
            this.pnlValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlValues.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlValues.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlValues.Location = new System.Drawing.Point(0, 360);
            this.pnlValues.Margin = new System.Windows.Forms.Padding(0);
            this.pnlValues.Name = "pnlValues";
            this.pnlValues.Size = new System.Drawing.Size(422, 230);
            this.pnlValues.TabIndex = 5;
            // 
            // btnCalculate
            // 
            this.btnCalculate.BackColor = System.Drawing.Color.Transparent;
            this.btnCalculate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnCalculate.Checked = false;
            this.btnCalculate.Down = false;
            this.btnCalculate.FlatAppearance.BorderSize = 0;
            this.btnCalculate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnCalculate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnCalculate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalculate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnCalculate.FormNameToStart = "";
            this.btnCalculate.Image = global::ima.Properties.Resources.Refresh;
            this.btnCalculate.Location = new System.Drawing.Point(7, 30);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.RightName = "";
            this.btnCalculate.Size = new System.Drawing.Size(117, 25);
            this.btnCalculate.TabIndex = 173;
            this.btnCalculate.TabStop = false;
            this.btnCalculate.Text = "Számítás";
            this.btnCalculate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.pButton1_Click);
            // 
            // tp2
            // 
            this.tp2.Controls.Add(this.lblCurrency);
            this.tp2.Controls.Add(this.lblCurrencyTitle);
            this.tp2.Controls.Add(this.txtRate);
            this.tp2.Controls.Add(this.lblRate);
            this.tp2.Controls.Add(this.txtValueInForint);
            this.tp2.Controls.Add(this.lblVatOrigCurrValueInForint);
            this.tp2.Controls.Add(this.lblValueInForint);
            this.tp2.Controls.Add(this.txtVatOrigCurrValueInForint);
            this.tp2.Controls.Add(this.txtVatValueInForint);
            this.tp2.Controls.Add(this.lblVatValueInForint);
            this.tp2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.tp2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.tp2.Location = new System.Drawing.Point(4, 110);
            this.tp2.Name = "tp2";
            this.tp2.Size = new System.Drawing.Size(415, 101);
            this.tp2.TabIndex = 172;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblCurrency.Int1 = 0;
            this.lblCurrency.Location = new System.Drawing.Point(3, 28);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.pText1 = "";
            this.lblCurrency.pText2 = "";
            this.lblCurrency.pText3 = "";
            this.lblCurrency.Size = new System.Drawing.Size(117, 14);
            this.lblCurrency.TabIndex = 175;
            this.lblCurrency.Text = "Árfolyam";
            this.lblCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrency.UseCompatibleTextRendering = true;
            // 
            // lblCurrencyTitle
            // 
            this.lblCurrencyTitle.Int1 = 0;
            this.lblCurrencyTitle.Location = new System.Drawing.Point(3, 7);
            this.lblCurrencyTitle.Name = "lblCurrencyTitle";
            this.lblCurrencyTitle.pText1 = "";
            this.lblCurrencyTitle.pText2 = "";
            this.lblCurrencyTitle.pText3 = "";
            this.lblCurrencyTitle.Size = new System.Drawing.Size(117, 14);
            this.lblCurrencyTitle.TabIndex = 174;
            this.lblCurrencyTitle.Text = "CURR_ISO";
            this.lblCurrencyTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrencyTitle.UseCompatibleTextRendering = true;
            // 
            // txtRate
            // 
            this.txtRate.BackColor = System.Drawing.Color.White;
            this.txtRate.DefaultValue = double.NaN;
            this.txtRate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtRate.ForeColor = System.Drawing.Color.Black;
            this.txtRate.Location = new System.Drawing.Point(283, 28);
            this.txtRate.MaxLength = 30;
            this.txtRate.Name = "txtRate";
            this.txtRate.pColor = System.Drawing.Color.White;
            this.txtRate.pDecimalPlaces = 4;
            this.txtRate.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtRate.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtRate.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtRate.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtRate.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtRate.pText1 = "";
            this.txtRate.pText2 = "";
            this.txtRate.pText3 = "";
            this.txtRate.pType = TEditType.etFloat;
            this.txtRate.Size = new System.Drawing.Size(117, 22);
            this.txtRate.TabIndex = 172;
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRate.UseLocalDecimalPlaces = true;
            this.txtRate.Value = null;
            this.txtRate.Visible = false;
            // 
            // lblRate
            // 
            this.lblRate.Int1 = 0;
            this.lblRate.Location = new System.Drawing.Point(283, 10);
            this.lblRate.Name = "lblRate";
            this.lblRate.pText1 = "";
            this.lblRate.pText2 = "";
            this.lblRate.pText3 = "";
            this.lblRate.Size = new System.Drawing.Size(117, 14);
            this.lblRate.TabIndex = 173;
            this.lblRate.Text = "Árfolyam";
            this.lblRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRate.UseCompatibleTextRendering = true;
            this.lblRate.Visible = false;
            // 
            // txtValueInForint
            // 
            this.txtValueInForint.BackColor = System.Drawing.Color.White;
            this.txtValueInForint.DefaultValue = double.NaN;
            this.txtValueInForint.Enabled = false;
            this.txtValueInForint.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtValueInForint.Location = new System.Drawing.Point(3, 73);
            this.txtValueInForint.Name = "txtValueInForint";
            this.txtValueInForint.pAllowNegative = false;
            this.txtValueInForint.pColor = System.Drawing.Color.White;
            this.txtValueInForint.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtValueInForint.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtValueInForint.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtValueInForint.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtValueInForint.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtValueInForint.pText1 = "";
            this.txtValueInForint.pText2 = "";
            this.txtValueInForint.pText3 = "";
            this.txtValueInForint.pType = TEditType.etFloat;
            this.txtValueInForint.Size = new System.Drawing.Size(136, 22);
            this.txtValueInForint.TabIndex = 166;
            this.txtValueInForint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValueInForint.Value = null;
            // 
            // lblVatOrigCurrValueInForint
            // 
            this.lblVatOrigCurrValueInForint.Int1 = 0;
            this.lblVatOrigCurrValueInForint.Location = new System.Drawing.Point(284, 53);
            this.lblVatOrigCurrValueInForint.Name = "lblVatOrigCurrValueInForint";
            this.lblVatOrigCurrValueInForint.pText1 = "";
            this.lblVatOrigCurrValueInForint.pText2 = "";
            this.lblVatOrigCurrValueInForint.pText3 = "";
            this.lblVatOrigCurrValueInForint.Size = new System.Drawing.Size(128, 17);
            this.lblVatOrigCurrValueInForint.TabIndex = 171;
            this.lblVatOrigCurrValueInForint.Text = "SUM_FINAL";
            this.lblVatOrigCurrValueInForint.UseCompatibleTextRendering = true;
            // 
            // lblValueInForint
            // 
            this.lblValueInForint.Int1 = 0;
            this.lblValueInForint.Location = new System.Drawing.Point(3, 53);
            this.lblValueInForint.Name = "lblValueInForint";
            this.lblValueInForint.pText1 = "";
            this.lblValueInForint.pText2 = "";
            this.lblValueInForint.pText3 = "";
            this.lblValueInForint.Size = new System.Drawing.Size(137, 17);
            this.lblValueInForint.TabIndex = 169;
            this.lblValueInForint.Text = "SUM_BASIS";
            this.lblValueInForint.UseCompatibleTextRendering = true;
            // 
            // txtVatOrigCurrValueInForint
            // 
            this.txtVatOrigCurrValueInForint.BackColor = System.Drawing.Color.White;
            this.txtVatOrigCurrValueInForint.DefaultValue = double.NaN;
            this.txtVatOrigCurrValueInForint.Enabled = false;
            this.txtVatOrigCurrValueInForint.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtVatOrigCurrValueInForint.Location = new System.Drawing.Point(284, 73);
            this.txtVatOrigCurrValueInForint.Name = "txtVatOrigCurrValueInForint";
            this.txtVatOrigCurrValueInForint.pAllowNegative = false;
            this.txtVatOrigCurrValueInForint.pColor = System.Drawing.Color.White;
            this.txtVatOrigCurrValueInForint.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtVatOrigCurrValueInForint.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtVatOrigCurrValueInForint.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtVatOrigCurrValueInForint.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtVatOrigCurrValueInForint.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtVatOrigCurrValueInForint.pText1 = "";
            this.txtVatOrigCurrValueInForint.pText2 = "";
            this.txtVatOrigCurrValueInForint.pText3 = "";
            this.txtVatOrigCurrValueInForint.pType = TEditType.etFloat;
            this.txtVatOrigCurrValueInForint.Size = new System.Drawing.Size(129, 22);
            this.txtVatOrigCurrValueInForint.TabIndex = 168;
            this.txtVatOrigCurrValueInForint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVatOrigCurrValueInForint.Value = null;
            // 
            // txtVatValueInForint
            // 
            this.txtVatValueInForint.BackColor = System.Drawing.Color.White;
            this.txtVatValueInForint.DefaultValue = double.NaN;
            this.txtVatValueInForint.Enabled = false;
            this.txtVatValueInForint.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtVatValueInForint.Location = new System.Drawing.Point(144, 73);
            this.txtVatValueInForint.Name = "txtVatValueInForint";
            this.txtVatValueInForint.pAllowNegative = false;
            this.txtVatValueInForint.pColor = System.Drawing.Color.White;
            this.txtVatValueInForint.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtVatValueInForint.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtVatValueInForint.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtVatValueInForint.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtVatValueInForint.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtVatValueInForint.pText1 = "";
            this.txtVatValueInForint.pText2 = "";
            this.txtVatValueInForint.pText3 = "";
            this.txtVatValueInForint.pType = TEditType.etFloat;
            this.txtVatValueInForint.Size = new System.Drawing.Size(136, 22);
            this.txtVatValueInForint.TabIndex = 167;
            this.txtVatValueInForint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVatValueInForint.Value = null;
            // 
            // lblVatValueInForint
            // 
            this.lblVatValueInForint.Int1 = 0;
            this.lblVatValueInForint.Location = new System.Drawing.Point(144, 53);
            this.lblVatValueInForint.Name = "lblVatValueInForint";
            this.lblVatValueInForint.pText1 = "";
            this.lblVatValueInForint.pText2 = "";
            this.lblVatValueInForint.pText3 = "";
            this.lblVatValueInForint.Size = new System.Drawing.Size(137, 17);
            this.lblVatValueInForint.TabIndex = 170;
            this.lblVatValueInForint.Text = "SUM_BASIS_ORIG_CURR";
            this.lblVatValueInForint.UseCompatibleTextRendering = true;
            // 
            // txtValue
            // 
            this.txtValue.BackColor = System.Drawing.Color.White;
            this.txtValue.DefaultValue = double.NaN;
            this.txtValue.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtValue.Location = new System.Drawing.Point(6, 82);
            this.txtValue.Name = "txtValue";
            this.txtValue.pAllowNegative = false;
            this.txtValue.pColor = System.Drawing.Color.White;
            this.txtValue.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtValue.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtValue.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtValue.pText1 = "";
            this.txtValue.pText2 = "";
            this.txtValue.pText3 = "";
            this.txtValue.pType = TEditType.etFloat;
            this.txtValue.Size = new System.Drawing.Size(136, 22);
            this.txtValue.TabIndex = 160;
            this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValue.UseLocalDecimalPlaces = true;
            this.txtValue.Value = null;
            // 
            // lblValue
            // 
            this.lblValue.Int1 = 0;
            this.lblValue.Location = new System.Drawing.Point(6, 63);
            this.lblValue.Name = "lblValue";
            this.lblValue.pText1 = "";
            this.lblValue.pText2 = "";
            this.lblValue.pText3 = "";
            this.lblValue.Size = new System.Drawing.Size(137, 17);
            this.lblValue.TabIndex = 163;
            this.lblValue.Text = "VAT_ORIG_CURR_VALUE";
            this.lblValue.UseCompatibleTextRendering = true;
            // 
            // txtVatValue
            // 
            this.txtVatValue.BackColor = System.Drawing.Color.White;
            this.txtVatValue.DefaultValue = double.NaN;
            this.txtVatValue.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtVatValue.Location = new System.Drawing.Point(147, 82);
            this.txtVatValue.Name = "txtVatValue";
            this.txtVatValue.pAllowNegative = false;
            this.txtVatValue.pColor = System.Drawing.Color.White;
            this.txtVatValue.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtVatValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtVatValue.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtVatValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtVatValue.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtVatValue.pText1 = "";
            this.txtVatValue.pText2 = "";
            this.txtVatValue.pText3 = "";
            this.txtVatValue.pType = TEditType.etFloat;
            this.txtVatValue.Size = new System.Drawing.Size(136, 22);
            this.txtVatValue.TabIndex = 161;
            this.txtVatValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVatValue.UseLocalDecimalPlaces = true;
            this.txtVatValue.Value = null;
            // 
            // lblVatValue
            // 
            this.lblVatValue.Int1 = 0;
            this.lblVatValue.Location = new System.Drawing.Point(147, 63);
            this.lblVatValue.Name = "lblVatValue";
            this.lblVatValue.pText1 = "";
            this.lblVatValue.pText2 = "";
            this.lblVatValue.pText3 = "";
            this.lblVatValue.Size = new System.Drawing.Size(137, 17);
            this.lblVatValue.TabIndex = 164;
            this.lblVatValue.Text = "VAT_VALUE_IN_FOREIGN";
            this.lblVatValue.UseCompatibleTextRendering = true;
            // 
            // txtVatOrigCurrValue
            // 
            this.txtVatOrigCurrValue.BackColor = System.Drawing.Color.White;
            this.txtVatOrigCurrValue.DefaultValue = double.NaN;
            this.txtVatOrigCurrValue.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtVatOrigCurrValue.Location = new System.Drawing.Point(287, 82);
            this.txtVatOrigCurrValue.Name = "txtVatOrigCurrValue";
            this.txtVatOrigCurrValue.pAllowNegative = false;
            this.txtVatOrigCurrValue.pColor = System.Drawing.Color.White;
            this.txtVatOrigCurrValue.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtVatOrigCurrValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtVatOrigCurrValue.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtVatOrigCurrValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtVatOrigCurrValue.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtVatOrigCurrValue.pText1 = "";
            this.txtVatOrigCurrValue.pText2 = "";
            this.txtVatOrigCurrValue.pText3 = "";
            this.txtVatOrigCurrValue.pType = TEditType.etFloat;
            this.txtVatOrigCurrValue.Size = new System.Drawing.Size(129, 22);
            this.txtVatOrigCurrValue.TabIndex = 162;
            this.txtVatOrigCurrValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVatOrigCurrValue.UseLocalDecimalPlaces = true;
            this.txtVatOrigCurrValue.Value = null;
            // 
            // lblVatOrigCurrValue
            // 
            this.lblVatOrigCurrValue.Int1 = 0;
            this.lblVatOrigCurrValue.Location = new System.Drawing.Point(287, 63);
            this.lblVatOrigCurrValue.Name = "lblVatOrigCurrValue";
            this.lblVatOrigCurrValue.pText1 = "";
            this.lblVatOrigCurrValue.pText2 = "";
            this.lblVatOrigCurrValue.pText3 = "";
            this.lblVatOrigCurrValue.Size = new System.Drawing.Size(124, 17);
            this.lblVatOrigCurrValue.TabIndex = 165;
            this.lblVatOrigCurrValue.Text = "VAT_VALUE";
            this.lblVatOrigCurrValue.UseCompatibleTextRendering = true;
            // 
            // cpValues
            // 
            this.cpValues.CanCollapse = false;
            this.cpValues.Collapsed = true;
            this.cpValues.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpValues.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpValues.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpValues.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpValues.FullHeight = 100;
            this.cpValues.FullWidth = 200;
            this.cpValues.Int1 = 0;
            this.cpValues.Int2 = 0;
            this.cpValues.Int3 = 0;
            this.cpValues.Int4 = 0;
            this.cpValues.Location = new System.Drawing.Point(0, 0);
            this.cpValues.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpValues.MainGradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.cpValues.Name = "cpValues";
            this.cpValues.RoundedCorners = false;
            this.cpValues.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpValues.Size = new System.Drawing.Size(422, 24);
            this.cpValues.Str1 = null;
            this.cpValues.Str2 = null;
            this.cpValues.Str3 = null;
            this.cpValues.Str4 = null;
            this.cpValues.TabIndex = 3;
            this.cpValues.Title = "Értékek";
            this.cpValues.TitleAntiAlias = false;
            this.cpValues.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpValues.TitleFontColor = System.Drawing.Color.Gray;
            this.cpValues.TitleGradientEndColor = System.Drawing.Color.LightGray;
            this.cpValues.TitleGradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.cpValues.TitleHeight = 23;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.tlpLeft);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLeft.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(586, 590);
            this.pnlLeft.TabIndex = 1;
            // 
            // tlpLeft
            // 
            this.tlpLeft.ColumnCount = 2;
            this.tlpLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpLeft.Controls.Add(this.pnlKeys, 0, 0);
            this.tlpLeft.Controls.Add(this.pnlVatPoints, 0, 1);
            this.tlpLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLeft.Location = new System.Drawing.Point(0, 0);
            this.tlpLeft.Name = "tlpLeft";
            this.tlpLeft.RowCount = 2;
            this.tlpLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlpLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpLeft.Size = new System.Drawing.Size(586, 590);
            this.tlpLeft.TabIndex = 0;
            // 
            // pnlKeys
            // 
            this.pnlKeys.Controls.Add(this.dgKeys);
            this.pnlKeys.Controls.Add(this.cpFilter);
            this.pnlKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlKeys.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlKeys.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlKeys.Location = new System.Drawing.Point(0, 0);
            this.pnlKeys.Margin = new System.Windows.Forms.Padding(0);
            this.pnlKeys.Name = "pnlKeys";
            this.pnlKeys.Size = new System.Drawing.Size(581, 413);
            this.pnlKeys.TabIndex = 2;
            // 
            // dgKeys
            // 
            this.dgKeys.AllowUserToAddRows = false;
            this.dgKeys.AllowUserToDeleteRows = false;
            this.dgKeys.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgKeys.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgKeys.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgKeys.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgKeys.DisplayBlobRectangle = true;
            this.dgKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgKeys.GridSettings = this.grsWhite;
            this.dgKeys.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgKeys.HiddenFields")));
            this.dgKeys.HideFieldsSetAsHidden = true;
            this.dgKeys.Language = null;
            this.dgKeys.Location = new System.Drawing.Point(0, 115);
            this.dgKeys.MenuImageList = null;
            this.dgKeys.MultiSelect = false;
            this.dgKeys.Name = "dgKeys";
            this.dgKeys.NoOrderFields = null;
            this.dgKeys.OrderingColumnDiffColor = false;
            this.dgKeys.ReadOnly = true;
            this.dgKeys.RowHeadersWidth = 25;
            this.dgKeys.RowTemplate.Height = 17;
            this.dgKeys.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgKeys.ShowChecks = false;
            this.dgKeys.ShowColProp = true;
            this.dgKeys.ShowExport = true;
            this.dgKeys.ShowZeros = false;
            this.dgKeys.Size = new System.Drawing.Size(581, 298);
            this.dgKeys.TabIndex = 7;
            this.dgKeys.WrapTitle = false;
            this.dgKeys.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgKeys_RowEnter);
            // 
            // cpFilter
            // 
            this.cpFilter.ColorArrow = System.Drawing.Color.Peru;
            this.cpFilter.ColorInnerLine = System.Drawing.Color.Gainsboro;
            this.cpFilter.ColorOuterLine = System.Drawing.Color.Silver;
            this.cpFilter.Controls.Add(this.btnRefresh);
            this.cpFilter.Controls.Add(this.chkWindows);
            this.cpFilter.Controls.Add(this.chkAnalysis);
            this.cpFilter.Controls.Add(this.lblSearch);
            this.cpFilter.Controls.Add(this.txtSearch);
            this.cpFilter.Controls.Add(this.lblPartner);
            this.cpFilter.Controls.Add(this.cmbPartner);
            this.cpFilter.Controls.Add(this.dtpTo);
            this.cpFilter.Controls.Add(this.dtpFrom);
            this.cpFilter.Controls.Add(this.lblPeriod);
            this.cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpFilter.FullHeight = 115;
            this.cpFilter.FullWidth = 200;
            this.cpFilter.Int1 = 0;
            this.cpFilter.Int2 = 0;
            this.cpFilter.Int3 = 0;
            this.cpFilter.Int4 = 0;
            this.cpFilter.Location = new System.Drawing.Point(0, 0);
            this.cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpFilter.Name = "cpFilter";
            this.cpFilter.RoundedCorners = false;
            this.cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpFilter.Size = new System.Drawing.Size(581, 115);
            this.cpFilter.Str1 = null;
            this.cpFilter.Str2 = null;
            this.cpFilter.Str3 = null;
            this.cpFilter.Str4 = null;
            this.cpFilter.TabIndex = 1;
            this.cpFilter.Title = "Szűrés";
            this.cpFilter.TitleAntiAlias = false;
            this.cpFilter.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpFilter.TitleFontColor = System.Drawing.Color.Peru;
            this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(236)))), ((int)(((byte)(157)))));
            this.cpFilter.TitleGradientStartColor = System.Drawing.Color.Cornsilk;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.Location = new System.Drawing.Point(433, 83);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(139, 28);
            this.btnRefresh.TabIndex = 132;
            this.btnRefresh.Text = "Frissítés";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.RefreshInfo_Click);
            // 
            // chkWindows
            // 
            this.chkWindows.Checked = true;
            this.chkWindows.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWindows.Location = new System.Drawing.Point(99, 75);
            this.chkWindows.Name = "chkWindows";
            this.chkWindows.Size = new System.Drawing.Size(88, 33);
            this.chkWindows.TabIndex = 131;
            this.chkWindows.Text = "Ablakok";
            this.chkWindows.UseVisualStyleBackColor = true;
            // 
            // chkAnalysis
            // 
            this.chkAnalysis.Checked = true;
            this.chkAnalysis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAnalysis.Location = new System.Drawing.Point(5, 75);
            this.chkAnalysis.Name = "chkAnalysis";
            this.chkAnalysis.Size = new System.Drawing.Size(88, 33);
            this.chkAnalysis.TabIndex = 130;
            this.chkAnalysis.Text = "Elemzés";
            this.chkAnalysis.UseVisualStyleBackColor = true;
            // 
            // lblSearch
            // 
            this.lblSearch.ForeColor = System.Drawing.Color.DimGray;
            this.lblSearch.Int1 = 0;
            this.lblSearch.Location = new System.Drawing.Point(193, 71);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.pText1 = "";
            this.lblSearch.pText2 = "";
            this.lblSearch.pText3 = "";
            this.lblSearch.Size = new System.Drawing.Size(122, 17);
            this.lblSearch.TabIndex = 115;
            this.lblSearch.Text = "Keresés";
            this.lblSearch.UseCompatibleTextRendering = true;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.DefaultValue = double.NaN;
            this.txtSearch.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.Location = new System.Drawing.Point(193, 88);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.pColor = System.Drawing.Color.White;
            this.txtSearch.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtSearch.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtSearch.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.pText1 = "";
            this.txtSearch.pText2 = "";
            this.txtSearch.pText3 = "";
            this.txtSearch.pType = TEditType.etText;
            this.txtSearch.Size = new System.Drawing.Size(234, 22);
            this.txtSearch.TabIndex = 114;
            this.txtSearch.Value = "";
            // 
            // lblPartner
            // 
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(253, 25);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(174, 16);
            this.lblPartner.TabIndex = 113;
            this.lblPartner.Text = "Partner";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // cmbPartner
            // 
            this.cmbPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPartner.FormattingEnabled = true;
            this.cmbPartner.Location = new System.Drawing.Point(253, 43);
            this.cmbPartner.Name = "cmbPartner";
            this.cmbPartner.SearchValueResetInterval = 2000D;
            this.cmbPartner.Size = new System.Drawing.Size(319, 22);
            this.cmbPartner.TabIndex = 112;
            this.cmbPartner.TranslateIt = false;
            // 
            // dtpTo
            // 
            this.dtpTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpTo.Location = new System.Drawing.Point(122, 44);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(111, 25);
            this.dtpTo.TabIndex = 110;
            this.dtpTo.UseShortTimeFormat = false;
            this.dtpTo.Value = -1;
            // 
            // dtpFrom
            // 
            this.dtpFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpFrom.Location = new System.Drawing.Point(5, 44);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(111, 25);
            this.dtpFrom.TabIndex = 111;
            this.dtpFrom.UseShortTimeFormat = false;
            this.dtpFrom.Value = -1;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Int1 = 0;
            this.lblPeriod.Location = new System.Drawing.Point(5, 25);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.pText1 = "";
            this.lblPeriod.pText2 = "";
            this.lblPeriod.pText3 = "";
            this.lblPeriod.Size = new System.Drawing.Size(228, 17);
            this.lblPeriod.TabIndex = 109;
            this.lblPeriod.Text = "Időszak";
            this.lblPeriod.UseCompatibleTextRendering = true;
            // 
            // pnlVatPoints
            // 
            this.pnlVatPoints.Controls.Add(this.dgVatPoints);
            this.pnlVatPoints.Controls.Add(this.cpVatPoints);
            this.pnlVatPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVatPoints.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlVatPoints.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlVatPoints.Location = new System.Drawing.Point(0, 413);
            this.pnlVatPoints.Margin = new System.Windows.Forms.Padding(0);
            this.pnlVatPoints.Name = "pnlVatPoints";
            this.pnlVatPoints.Size = new System.Drawing.Size(581, 177);
            this.pnlVatPoints.TabIndex = 3;
            // 
            // dgVatPoints
            // 
            this.dgVatPoints.AllowUserToAddRows = false;
            this.dgVatPoints.AllowUserToDeleteRows = false;
            this.dgVatPoints.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgVatPoints.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgVatPoints.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgVatPoints.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgVatPoints.DisplayBlobRectangle = true;
            this.dgVatPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgVatPoints.GridSettings = this.grsWhite;
            this.dgVatPoints.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgVatPoints.HiddenFields")));
            this.dgVatPoints.HideFieldsSetAsHidden = true;
            this.dgVatPoints.Language = null;
            this.dgVatPoints.Location = new System.Drawing.Point(0, 24);
            this.dgVatPoints.MenuImageList = null;
            this.dgVatPoints.MultiSelect = false;
            this.dgVatPoints.Name = "dgVatPoints";
            this.dgVatPoints.NoOrderFields = null;
            this.dgVatPoints.OrderingColumnDiffColor = false;
            this.dgVatPoints.ReadOnly = true;
            this.dgVatPoints.RowHeadersWidth = 25;
            this.dgVatPoints.RowTemplate.Height = 17;
            this.dgVatPoints.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgVatPoints.ShowChecks = false;
            this.dgVatPoints.ShowColProp = true;
            this.dgVatPoints.ShowExport = true;
            this.dgVatPoints.ShowZeros = false;
            this.dgVatPoints.Size = new System.Drawing.Size(581, 153);
            this.dgVatPoints.TabIndex = 7;
            this.dgVatPoints.WrapTitle = false;
            this.dgVatPoints.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_RowEnter);
            // 
            // cpVatPoints
            // 
            this.cpVatPoints.CanCollapse = false;
            this.cpVatPoints.Collapsed = true;
            this.cpVatPoints.ColorArrow = System.Drawing.Color.Peru;
            this.cpVatPoints.ColorInnerLine = System.Drawing.Color.Gainsboro;
            this.cpVatPoints.ColorOuterLine = System.Drawing.Color.Silver;
            this.cpVatPoints.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpVatPoints.FullHeight = 100;
            this.cpVatPoints.FullWidth = 200;
            this.cpVatPoints.Int1 = 0;
            this.cpVatPoints.Int2 = 0;
            this.cpVatPoints.Int3 = 0;
            this.cpVatPoints.Int4 = 0;
            this.cpVatPoints.Location = new System.Drawing.Point(0, 0);
            this.cpVatPoints.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpVatPoints.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpVatPoints.Name = "cpVatPoints";
            this.cpVatPoints.RoundedCorners = false;
            this.cpVatPoints.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpVatPoints.Size = new System.Drawing.Size(581, 24);
            this.cpVatPoints.Str1 = null;
            this.cpVatPoints.Str2 = null;
            this.cpVatPoints.Str3 = null;
            this.cpVatPoints.Str4 = null;
            this.cpVatPoints.TabIndex = 2;
            this.cpVatPoints.Title = "ÁFA pontok";
            this.cpVatPoints.TitleAntiAlias = false;
            this.cpVatPoints.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpVatPoints.TitleFontColor = System.Drawing.Color.Peru;
            this.cpVatPoints.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(236)))), ((int)(((byte)(157)))));
            this.cpVatPoints.TitleGradientStartColor = System.Drawing.Color.Cornsilk;
            this.cpVatPoints.TitleHeight = 23;
            // 
            // dlgNewVatJournalLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 626);
            this.ControlBox = true;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(977, 664);
            this.Name = "dlgNewVatJournalLine";
            this.SaveSettings = true;
            this.Text = "N_VAT_POINT_RECNO";
            this.Load += new System.EventHandler(this.dlgNewVatJournalLines_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgMain_KeyDown);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.tlpRight.ResumeLayout(false);
            this.pnlVatGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgVatGroups)).EndInit();
            this.pnlCustomer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCustomer)).EndInit();
            this.pnlValues.ResumeLayout(false);
            this.pnlValues.PerformLayout();
            this.tp2.ResumeLayout(false);
            this.tp2.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            this.tlpLeft.ResumeLayout(false);
            this.pnlKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgKeys)).EndInit();
            this.cpFilter.ResumeLayout(false);
            this.cpFilter.PerformLayout();
            this.pnlVatPoints.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgVatPoints)).EndInit();
            this.ResumeLayout(false);

        }

        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlLeft;
        private pComponents.pPanel pnlRight;
        private pComponents.pTableLayoutPanel tlpLeft;
        private pComponents.pTableLayoutPanel tlpRight;
        private pComponents.pPanel pnlKeys;
        private pComponents.pCollapsePanel cpFilter;
        private pComponents.pCheckBox chkWindows;
        private pComponents.pCheckBox chkAnalysis;
        private pComponents.pLabel lblSearch;
        private pComponents.pTextBox txtSearch;
        private pComponents.pLabel lblPartner;
        private pComponents.pComboBox cmbPartner;
        private pComponents.pSpecialDateTimePicker dtpTo;
        private pComponents.pSpecialDateTimePicker dtpFrom;
        private pComponents.pLabel lblPeriod;
        private pComponents.pPanel pnlVatPoints;
        private pComponents.pCollapsePanel cpVatPoints;
        private pComponents.pPanel pnlVatGroups;
        private pComponents.pCollapsePanel cpVatGroups;
        private pComponents.pPanel pnlCustomer;
        private pComponents.pCollapsePanel cpCustomer;
        private pComponents.pPanel pnlValues;
        private pComponents.pCollapsePanel cpValues;
        private pComponents.pDBGridViewSpecial_Ima2 dgKeys;
        private pComponents.pDBGridViewSpecial_Ima2 dgVatPoints;
        private pComponents.pDBGridViewSpecial_Ima2 dgVatGroups;
        private pComponents.pDBGridViewSpecial_Ima2 dgCustomer;
        private pComponents.pButton btnRefresh;
        private pComponents.pTextBox txtValue;
        private pComponents.pLabel lblValue;
        private pComponents.pTextBox txtVatValue;
        private pComponents.pLabel lblVatValue;
        private pComponents.pTextBox txtVatOrigCurrValue;
        private pComponents.pLabel lblVatOrigCurrValue;
        private pComponents.pTextBox txtValueInForint;
        private pComponents.pLabel lblValueInForint;
        private pComponents.pTextBox txtVatValueInForint;
        private pComponents.pLabel lblVatValueInForint;
        private pComponents.pTextBox txtVatOrigCurrValueInForint;
        private pComponents.pLabel lblVatOrigCurrValueInForint;
        private pComponents.pPanel tp2;
        private pComponents.pLabel lblCurrency;
        private pComponents.pLabel lblCurrencyTitle;
        private pComponents.pTextBox txtRate;
        private pComponents.pLabel lblRate;
        private pComponents.pToolButton btnCalculate;
    }
}

namespace ima
{
    partial class dlgVehAssurrance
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehAssurrance));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblPartner = new pComponents.pLabel();
            this.btnAddPartner = new pComponents.pToolButton();
            this.cmbPartner = new pComponents.pComboBox();
            this.lblStartDate = new pComponents.pLabel();
            this.dtpStartDate = new pComponents.pSpecialDateTimePicker();
            this.lblPolicyNumber = new pComponents.pLabel();
            this.txtPolicyNumber = new pComponents.pTextBox();
            this.lblEndDate = new pComponents.pLabel();
            this.dtpEndDate = new pComponents.pSpecialDateTimePicker();
            this.pnlGrid = new pComponents.pPanel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel9 = new pComponents.pPanel();
            this.btnDelete = new pComponents.pToolButton();
            this.btnEdit = new pComponents.pToolButton();
            this.btnNew = new pComponents.pToolButton();
            this.cmbPayTermType = new pComponents.pComboBox();
            this.lblPayTermType = new pComponents.pLabel();
            this.txtPremium = new pComponents.pTextBox();
            this.lblAssuranceType = new pComponents.pLabel();
            this.lblPremium = new pComponents.pLabel();
            this.cmbAssuranceType = new pComponents.pComboBox();
            this.lblAssuranceStatus = new pComponents.pLabel();
            this.cmbAssuranceStatus = new pComponents.pComboBox();
            this.tlpMain = new pComponents.pTableLayoutPanel();
            this.pnlStatus = new pComponents.pPanel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.pPanel9.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 411);
            this.pPanel1.Size = new System.Drawing.Size(432, 36);
            this.pPanel1.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(232, 1);
            this.pPanel3.TabIndex = 0;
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
            // lblPartner
            // 
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(12, 9);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(174, 16);
            this.lblPartner.TabIndex = 107;
            this.lblPartner.Text = "partnerID";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // btnAddPartner
            // 
            this.btnAddPartner.BackColor = System.Drawing.Color.Transparent;
            this.btnAddPartner.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnAddPartner.Checked = false;
            this.btnAddPartner.Down = false;
            this.btnAddPartner.FlatAppearance.BorderSize = 0;
            this.btnAddPartner.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnAddPartner.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnAddPartner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddPartner.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnAddPartner.FormNameToStart = "";
            this.btnAddPartner.Image = global::ima.Properties.Resources.document_add;
            this.btnAddPartner.Location = new System.Drawing.Point(207, 27);
            this.btnAddPartner.Name = "btnAddPartner";
            this.btnAddPartner.RightName = "";
            this.btnAddPartner.Size = new System.Drawing.Size(18, 23);
            this.btnAddPartner.TabIndex = 106;
            this.btnAddPartner.TabStop = false;
            this.btnAddPartner.Tag = "newPartner";
            this.btnAddPartner.UseVisualStyleBackColor = true;
            this.btnAddPartner.Click += new System.EventHandler(this.btnAddPartner_Click);
            // 
            // cmbPartner
            // 
            this.cmbPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPartner.FormattingEnabled = true;
            this.cmbPartner.Location = new System.Drawing.Point(12, 28);
            this.cmbPartner.Name = "cmbPartner";
            this.cmbPartner.Size = new System.Drawing.Size(189, 22);
            this.cmbPartner.TabIndex = 0;
            this.cmbPartner.TranslateIt = false;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Int1 = 0;
            this.lblStartDate.Location = new System.Drawing.Point(12, 61);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.pText1 = "";
            this.lblStartDate.pText2 = "";
            this.lblStartDate.pText3 = "";
            this.lblStartDate.Size = new System.Drawing.Size(142, 15);
            this.lblStartDate.TabIndex = 108;
            this.lblStartDate.Text = "startDate";
            this.lblStartDate.UseCompatibleTextRendering = true;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpStartDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpStartDate.Location = new System.Drawing.Point(13, 79);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(101, 23);
            this.dtpStartDate.TabIndex = 2;
            this.dtpStartDate.UseShortTimeFormat = false;
            this.dtpStartDate.Value = -1;
            // 
            // lblPolicyNumber
            // 
            this.lblPolicyNumber.Int1 = 0;
            this.lblPolicyNumber.Location = new System.Drawing.Point(231, 10);
            this.lblPolicyNumber.Name = "lblPolicyNumber";
            this.lblPolicyNumber.pText1 = "";
            this.lblPolicyNumber.pText2 = "";
            this.lblPolicyNumber.pText3 = "";
            this.lblPolicyNumber.Size = new System.Drawing.Size(177, 15);
            this.lblPolicyNumber.TabIndex = 107;
            this.lblPolicyNumber.Text = "policyNumber";
            this.lblPolicyNumber.UseCompatibleTextRendering = true;
            // 
            // txtPolicyNumber
            // 
            this.txtPolicyNumber.BackColor = System.Drawing.Color.White;
            this.txtPolicyNumber.DefaultValue = double.NaN;
            this.txtPolicyNumber.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPolicyNumber.Location = new System.Drawing.Point(231, 28);
            this.txtPolicyNumber.MaxLength = 150;
            this.txtPolicyNumber.Name = "txtPolicyNumber";
            this.txtPolicyNumber.pColor = System.Drawing.Color.White;
            this.txtPolicyNumber.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPolicyNumber.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtPolicyNumber.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPolicyNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtPolicyNumber.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPolicyNumber.pText1 = "";
            this.txtPolicyNumber.pText2 = "";
            this.txtPolicyNumber.pText3 = "";
            this.txtPolicyNumber.pType = TEditType.etText;
            this.txtPolicyNumber.Size = new System.Drawing.Size(189, 22);
            this.txtPolicyNumber.TabIndex = 1;
            this.txtPolicyNumber.Value = "";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Int1 = 0;
            this.lblEndDate.Location = new System.Drawing.Point(160, 60);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.pText1 = "";
            this.lblEndDate.pText2 = "";
            this.lblEndDate.pText3 = "";
            this.lblEndDate.Size = new System.Drawing.Size(142, 15);
            this.lblEndDate.TabIndex = 108;
            this.lblEndDate.Text = "endDate";
            this.lblEndDate.UseCompatibleTextRendering = true;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEndDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEndDate.Location = new System.Drawing.Point(160, 78);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(101, 23);
            this.dtpEndDate.TabIndex = 3;
            this.dtpEndDate.UseShortTimeFormat = false;
            this.dtpEndDate.Value = -1;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.grd);
            this.pnlGrid.Controls.Add(this.pPanel9);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlGrid.Location = new System.Drawing.Point(0, 49);
            this.pnlGrid.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(408, 180);
            this.pnlGrid.TabIndex = 8;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            this.grd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd.DisplayBlobRectangle = true;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.GridSettings = this.grs;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(0, 28);
            this.grd.MenuImageList = null;
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = "";
            this.grd.OrderingColumnDiffColor = true;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersWidth = 25;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = true;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(408, 152);
            this.grd.TabIndex = 1;
            this.grd.WrapTitle = false;
            this.grd.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grd_pOnPropChangeClick);
            this.grd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellDoubleClick);
            // 
            // pPanel9
            // 
            this.pPanel9.Controls.Add(this.btnDelete);
            this.pPanel9.Controls.Add(this.btnEdit);
            this.pPanel9.Controls.Add(this.btnNew);
            this.pPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel9.Gradient = true;
            this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel9.Location = new System.Drawing.Point(0, 0);
            this.pPanel9.Name = "pPanel9";
            this.pPanel9.Size = new System.Drawing.Size(408, 28);
            this.pPanel9.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnDelete.Checked = false;
            this.btnDelete.Down = false;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnDelete.FormNameToStart = "";
            this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(175, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightName = "";
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnEdit.Checked = false;
            this.btnEdit.Down = false;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnEdit.FormNameToStart = "";
            this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(84, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RightName = "";
            this.btnEdit.Size = new System.Drawing.Size(85, 28);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnNewEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnNew.Checked = false;
            this.btnNew.Down = false;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnNew.FormNameToStart = "";
            this.btnNew.Image = global::ima.Properties.Resources.document_add;
            this.btnNew.Location = new System.Drawing.Point(3, 0);
            this.btnNew.Name = "btnNew";
            this.btnNew.RightName = "";
            this.btnNew.Size = new System.Drawing.Size(75, 28);
            this.btnNew.TabIndex = 0;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNewEdit_Click);
            // 
            // cmbPayTermType
            // 
            this.cmbPayTermType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbPayTermType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPayTermType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayTermType.FormattingEnabled = true;
            this.cmbPayTermType.Location = new System.Drawing.Point(12, 134);
            this.cmbPayTermType.Name = "cmbPayTermType";
            this.cmbPayTermType.Size = new System.Drawing.Size(189, 22);
            this.cmbPayTermType.TabIndex = 5;
            this.cmbPayTermType.TranslateIt = false;
            // 
            // lblPayTermType
            // 
            this.lblPayTermType.Int1 = 0;
            this.lblPayTermType.Location = new System.Drawing.Point(12, 116);
            this.lblPayTermType.Name = "lblPayTermType";
            this.lblPayTermType.pText1 = "";
            this.lblPayTermType.pText2 = "";
            this.lblPayTermType.pText3 = "";
            this.lblPayTermType.Size = new System.Drawing.Size(142, 15);
            this.lblPayTermType.TabIndex = 107;
            this.lblPayTermType.Text = "payTermType";
            this.lblPayTermType.UseCompatibleTextRendering = true;
            // 
            // txtPremium
            // 
            this.txtPremium.BackColor = System.Drawing.Color.White;
            this.txtPremium.DefaultValue = double.NaN;
            this.txtPremium.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPremium.Location = new System.Drawing.Point(231, 134);
            this.txtPremium.MaxLength = 150;
            this.txtPremium.Name = "txtPremium";
            this.txtPremium.pAllowNegative = false;
            this.txtPremium.pColor = System.Drawing.Color.White;
            this.txtPremium.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPremium.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtPremium.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPremium.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtPremium.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPremium.pText1 = "";
            this.txtPremium.pText2 = "";
            this.txtPremium.pText3 = "";
            this.txtPremium.pType = TEditType.etFloat;
            this.txtPremium.Size = new System.Drawing.Size(99, 22);
            this.txtPremium.TabIndex = 6;
            this.txtPremium.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPremium.Value = null;
            // 
            // lblAssuranceType
            // 
            this.lblAssuranceType.Int1 = 0;
            this.lblAssuranceType.Location = new System.Drawing.Point(308, 61);
            this.lblAssuranceType.Name = "lblAssuranceType";
            this.lblAssuranceType.pText1 = "";
            this.lblAssuranceType.pText2 = "";
            this.lblAssuranceType.pText3 = "";
            this.lblAssuranceType.Size = new System.Drawing.Size(112, 15);
            this.lblAssuranceType.TabIndex = 107;
            this.lblAssuranceType.Text = "assuranceType";
            this.lblAssuranceType.UseCompatibleTextRendering = true;
            // 
            // lblPremium
            // 
            this.lblPremium.Int1 = 0;
            this.lblPremium.Location = new System.Drawing.Point(231, 116);
            this.lblPremium.Name = "lblPremium";
            this.lblPremium.pText1 = "";
            this.lblPremium.pText2 = "";
            this.lblPremium.pText3 = "";
            this.lblPremium.Size = new System.Drawing.Size(142, 15);
            this.lblPremium.TabIndex = 107;
            this.lblPremium.Text = "premium";
            this.lblPremium.UseCompatibleTextRendering = true;
            // 
            // cmbAssuranceType
            // 
            this.cmbAssuranceType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbAssuranceType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAssuranceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssuranceType.FormattingEnabled = true;
            this.cmbAssuranceType.Location = new System.Drawing.Point(308, 79);
            this.cmbAssuranceType.Name = "cmbAssuranceType";
            this.cmbAssuranceType.Size = new System.Drawing.Size(112, 22);
            this.cmbAssuranceType.TabIndex = 4;
            this.cmbAssuranceType.TranslateIt = false;
            // 
            // lblAssuranceStatus
            // 
            this.lblAssuranceStatus.AutoSize = true;
            this.lblAssuranceStatus.Int1 = 0;
            this.lblAssuranceStatus.Location = new System.Drawing.Point(0, 0);
            this.lblAssuranceStatus.Name = "lblAssuranceStatus";
            this.lblAssuranceStatus.pText1 = "";
            this.lblAssuranceStatus.pText2 = "";
            this.lblAssuranceStatus.pText3 = "";
            this.lblAssuranceStatus.Size = new System.Drawing.Size(95, 19);
            this.lblAssuranceStatus.TabIndex = 107;
            this.lblAssuranceStatus.Text = "assuranceStatus";
            this.lblAssuranceStatus.UseCompatibleTextRendering = true;
            // 
            // cmbAssuranceStatus
            // 
            this.cmbAssuranceStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbAssuranceStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAssuranceStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssuranceStatus.FormattingEnabled = true;
            this.cmbAssuranceStatus.Location = new System.Drawing.Point(0, 19);
            this.cmbAssuranceStatus.Name = "cmbAssuranceStatus";
            this.cmbAssuranceStatus.Size = new System.Drawing.Size(317, 22);
            this.cmbAssuranceStatus.TabIndex = 7;
            this.cmbAssuranceStatus.TranslateIt = false;
            // 
            // tlpMain
            // 
            this.tlpMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpMain.ColumnCount = 1;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.pnlStatus, 0, 0);
            this.tlpMain.Controls.Add(this.pnlGrid, 0, 1);
            this.tlpMain.Location = new System.Drawing.Point(12, 171);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 2;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(408, 229);
            this.tlpMain.TabIndex = 109;
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.lblAssuranceStatus);
            this.pnlStatus.Controls.Add(this.cmbAssuranceStatus);
            this.pnlStatus.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlStatus.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlStatus.Location = new System.Drawing.Point(0, 0);
            this.pnlStatus.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(318, 49);
            this.pnlStatus.TabIndex = 9;
            // 
            // dlgVehAssurrance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 447);
            this.ControlBox = true;
            this.Controls.Add(this.lblPartner);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.btnAddPartner);
            this.Controls.Add(this.lblStartDate);
            this.Controls.Add(this.dtpStartDate);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.cmbPayTermType);
            this.Controls.Add(this.cmbPartner);
            this.Controls.Add(this.cmbAssuranceType);
            this.Controls.Add(this.lblAssuranceType);
            this.Controls.Add(this.txtPremium);
            this.Controls.Add(this.txtPolicyNumber);
            this.Controls.Add(this.lblPayTermType);
            this.Controls.Add(this.lblPremium);
            this.Controls.Add(this.lblPolicyNumber);
            this.Name = "dlgVehAssurrance";
            this.Text = "Assurance";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgVehAssurrance_FormClosing);
            this.Controls.SetChildIndex(this.lblPolicyNumber, 0);
            this.Controls.SetChildIndex(this.lblPremium, 0);
            this.Controls.SetChildIndex(this.lblPayTermType, 0);
            this.Controls.SetChildIndex(this.txtPolicyNumber, 0);
            this.Controls.SetChildIndex(this.txtPremium, 0);
            this.Controls.SetChildIndex(this.lblAssuranceType, 0);
            this.Controls.SetChildIndex(this.cmbAssuranceType, 0);
            this.Controls.SetChildIndex(this.cmbPartner, 0);
            this.Controls.SetChildIndex(this.cmbPayTermType, 0);
            this.Controls.SetChildIndex(this.dtpEndDate, 0);
            this.Controls.SetChildIndex(this.lblEndDate, 0);
            this.Controls.SetChildIndex(this.dtpStartDate, 0);
            this.Controls.SetChildIndex(this.lblStartDate, 0);
            this.Controls.SetChildIndex(this.btnAddPartner, 0);
            this.Controls.SetChildIndex(this.tlpMain, 0);
            this.Controls.SetChildIndex(this.lblPartner, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.pPanel9.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private pComponents.pLabel lblPartner;
        private pComponents.pToolButton btnAddPartner;
        private pComponents.pComboBox cmbPartner;
        private pComponents.pLabel lblStartDate;
        private pComponents.pSpecialDateTimePicker dtpStartDate;
        private pComponents.pLabel lblPolicyNumber;
        private pComponents.pTextBox txtPolicyNumber;
        private pComponents.pLabel lblEndDate;
        private pComponents.pSpecialDateTimePicker dtpEndDate;
        private pComponents.pPanel pnlGrid;
        private pComponents.pToolButton btnDelete;
        private pComponents.pToolButton btnEdit;
        private pComponents.pToolButton btnNew;
        private pComponents.pComboBox cmbPayTermType;
        private pComponents.pLabel lblPayTermType;
        private pComponents.pTextBox txtPremium;
        private pComponents.pLabel lblAssuranceType;
        private pComponents.pLabel lblPremium;
        private pComponents.pComboBox cmbAssuranceType;
        public pComponents.pDBGridViewSpecial_Ima2 grd;
        public pComponents.pPanel pPanel9;
        private pComponents.pLabel lblAssuranceStatus;
        private pComponents.pComboBox cmbAssuranceStatus;
        private pComponents.pTableLayoutPanel tlpMain;
        private pComponents.pPanel pnlStatus;
    }
}

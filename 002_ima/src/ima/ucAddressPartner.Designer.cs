using Str = StringTable;

namespace ima
{
    partial class ucAddressPartner
    {
        private System.ComponentModel.IContainer components = null;

        public pComponents.pDBGridViewSpecial_Daltavo2 grd;
        private pComponents.pPanel pnlGrid;
        private pComponents.pPanel pnlTop;
        private pComponents.pPanel pnlTitle;
        private pComponents.pTableLayoutPanel tlpTitle;
        private pComponents.pTextBox txtFilter;
        public pComponents.pLabel lblTitle;
        private pComponents.pPanel pnlCaption;
        public pComponents.pLabel pLabel1;
        private pComponents.pPanel pnlButtons;
        private pComponents.pToolButton btnRefresh;
        private pComponents.pPanel pnlToolbar;
        private pComponents.pLabel lblFilter;
        private pComponents.pToolButton btnFilter;
        public pComponents.pToolButton btnDelete;
        public pComponents.pToolButton btnEdit;
        public pComponents.pToolButton btnNew;

        private void InitComponents()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAddressPartner));
            this.grd = new pComponents.pDBGridViewSpecial_Daltavo2();
            this.grsWhite = new pComponents.pDBGridSettings(this.components);
            this.grs = new pComponents.pDBGridSettings(this.components);
            this.pnlGrid = new pComponents.pPanel();
            this.pnlTop = new pComponents.pPanel();
            this.pnlTitle = new pComponents.pPanel();
            this.tlpTitle = new pComponents.pTableLayoutPanel();
            this.btnFilter = new pComponents.pToolButton();
            this.lblTitle = new pComponents.pLabel();
            this.txtFilter = new pComponents.pTextBox();
            this.lblFilter = new pComponents.pLabel();
            this.pnlCaption = new pComponents.pPanel();
            this.pLabel1 = new pComponents.pLabel();
            this.pnlButtons = new pComponents.pPanel();
            this.btnRefresh = new pComponents.pToolButton();
            this.btnDelete = new pComponents.pToolButton();
            this.btnEdit = new pComponents.pToolButton();
            this.btnNew = new pComponents.pToolButton();
            this.pnlToolbar = new pComponents.pPanel();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.pnlGrid.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.tlpTitle.SuspendLayout();
            this.pnlCaption.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.AllowUserToResizeRows = false;
            this.grd.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grd.BackgroundColor = System.Drawing.Color.White;
            this.grd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font(Str.Get(645), 9F);
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font(Str.Get(645), 8F);
            cellStyle.ForeColor = System.Drawing.Color.DimGray;
            cellStyle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(225, 235, 255);
            cellStyle.SelectionForeColor = System.Drawing.Color.SteelBlue;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd.DefaultCellStyle = cellStyle;
            this.grd.DisplayBlobRectangle = true;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.GridColor = System.Drawing.Color.White;
            this.grd.GridSettings = this.grsWhite;
            this.grd.HiddenFields = (System.Collections.Specialized.StringCollection)resources.GetObject(Str.Get(53276));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(1, 1);
            this.grd.MenuImageList = null;
            this.grd.MultiSelect = false;
            this.grd.Name = Str.Get(53309);
            this.grd.NoOrderFields = Str.Get(4485354);
            this.grd.OrderingColumnDiffColor = true;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersWidth = 25;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = true;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(743, 445);
            this.grd.StandardTab = true;
            this.grd.TabIndex = 104;
            this.grd.WrapTitle = false;
            this.grd.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grd_pOnPropChangeClick);
            this.grd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellDoubleClick);
            this.grd.Paint += new System.Windows.Forms.PaintEventHandler(this.grd_Paint);
            // 
            // grsWhite
            // 
            this.grsWhite.BackColor = System.Drawing.Color.White;
            this.grsWhite.CellFont = new System.Drawing.Font(Str.Get(645), 8F);
            this.grsWhite.CellForeColor = System.Drawing.Color.Black;
            this.grsWhite.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
            this.grsWhite.DecimalPlaces = 2;
            this.grsWhite.GridColor = System.Drawing.Color.LightGray;
            this.grsWhite.RowColorEven = System.Drawing.Color.White;
            this.grsWhite.RowColorEvenOrder = System.Drawing.Color.White;
            this.grsWhite.RowColorOdd = System.Drawing.Color.White;
            this.grsWhite.RowColorOddOrder = System.Drawing.Color.White;
            this.grsWhite.TitleFont = new System.Drawing.Font(Str.Get(645), 8F);
            this.grsWhite.TitleForeColor = System.Drawing.Color.SteelBlue;
            this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVertical;
            this.grsWhite.TitleGradientEndColor = System.Drawing.Color.FromArgb(225, 235, 255);
            this.grsWhite.TitleGradientStartColor = System.Drawing.Color.White;
            // 
            // grs
            // 
            this.grs.BackColor = System.Drawing.Color.Silver;
            this.grs.CellFont = new System.Drawing.Font(Str.Get(645), 8F);
            this.grs.CellForeColor = System.Drawing.Color.Black;
            this.grs.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
            this.grs.DecimalPlaces = 2;
            this.grs.GridColor = System.Drawing.Color.Silver;
            this.grs.RowColorEven = System.Drawing.Color.White;
            this.grs.RowColorEvenOrder = System.Drawing.Color.FromArgb(210, 240, 255);
            this.grs.RowColorOdd = System.Drawing.Color.FromArgb(230, 230, 230);
            this.grs.RowColorOddOrder = System.Drawing.Color.FromArgb(174, 228, 255);
            this.grs.TitleFont = new System.Drawing.Font(Str.Get(645), 8F);
            this.grs.TitleForeColor = System.Drawing.Color.Black;
            this.grs.TitleGradientEndColor = System.Drawing.Color.LightGray;
            this.grs.TitleGradientStartColor = System.Drawing.Color.WhiteSmoke;
            // 
            // pnlGrid
            // 
            this.pnlGrid.BackColor = System.Drawing.Color.FromArgb(198, 217, 255);
            this.pnlGrid.Controls.Add(this.grd);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlGrid.Location = new System.Drawing.Point(0, 65);
            this.pnlGrid.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGrid.Name = Str.Get(705);
            this.pnlGrid.Padding = new System.Windows.Forms.Padding(1);
            this.pnlGrid.Size = new System.Drawing.Size(745, 447);
            this.pnlGrid.TabIndex = 105;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(198, 217, 255);
            this.pnlTop.Controls.Add(this.pnlTitle);
            this.pnlTop.Controls.Add(this.pnlCaption);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlTop.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = Str.Get(30010);
            this.pnlTop.Padding = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.pnlTop.Size = new System.Drawing.Size(745, 35);
            this.pnlTop.TabIndex = 107;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTitle.Controls.Add(this.tlpTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitle.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlTitle.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlTitle.Location = new System.Drawing.Point(1, 1);
            this.pnlTitle.Name = Str.Get(720);
            this.pnlTitle.Size = new System.Drawing.Size(743, 34);
            this.pnlTitle.TabIndex = 108;
            // 
            // tlpTitle
            // 
            this.tlpTitle.ColumnCount = 4;
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTitle.Controls.Add(this.btnFilter, 3, 0);
            this.tlpTitle.Controls.Add(this.lblTitle, 0, 0);
            this.tlpTitle.Controls.Add(this.txtFilter, 2, 0);
            this.tlpTitle.Controls.Add(this.lblFilter, 1, 0);
            this.tlpTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTitle.Location = new System.Drawing.Point(0, 0);
            this.tlpTitle.Name = Str.Get(21569);
            this.tlpTitle.RowCount = 1;
            this.tlpTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTitle.Size = new System.Drawing.Size(743, 34);
            this.tlpTitle.TabIndex = 104;
            // 
            // btnFilter
            // 
            this.btnFilter.BackColor = System.Drawing.Color.Transparent;
            this.btnFilter.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnFilter.Checked = false;
            this.btnFilter.Down = false;
            this.btnFilter.FlatAppearance.BorderSize = 0;
            this.btnFilter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnFilter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilter.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnFilter.FormNameToStart = "";
            this.btnFilter.Image = global::ima.Properties.Resources.document_view;
            this.btnFilter.Location = new System.Drawing.Point(510, 3);
            this.btnFilter.Name = Str.Get(191929);
            this.btnFilter.RightName = "";
            this.btnFilter.Size = new System.Drawing.Size(22, 28);
            this.btnFilter.TabIndex = 106;
            this.btnFilter.UseVisualStyleBackColor = false;
            this.btnFilter.Visible = false;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font(Str.Get(645), 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Int1 = 0;
            this.lblTitle.Location = new System.Drawing.Point(6, 6);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(6, 6, 3, 0);
            this.lblTitle.Name = Str.Get(1278321);
            this.lblTitle.pText1 = "";
            this.lblTitle.pText2 = "";
            this.lblTitle.pText3 = "";
            this.lblTitle.Size = new System.Drawing.Size(68, 19);
            this.lblTitle.TabIndex = 102;
            this.lblTitle.Text = Str.Get(167062);
            this.lblTitle.UseCompatibleTextRendering = true;
            // 
            // txtFilter
            // 
            this.txtFilter.BackColor = System.Drawing.Color.White;
            this.txtFilter.DefaultValue = double.NaN;
            this.txtFilter.Font = new System.Drawing.Font(Str.Get(645), 9F);
            this.txtFilter.Location = new System.Drawing.Point(203, 6);
            this.txtFilter.Margin = new System.Windows.Forms.Padding(20, 6, 3, 3);
            this.txtFilter.Name = Str.Get(53398);
            this.txtFilter.pColor = System.Drawing.Color.White;
            this.txtFilter.pFont = new System.Drawing.Font(Str.Get(645), 9F);
            this.txtFilter.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFilter.pNegativeFont = new System.Drawing.Font(Str.Get(645), 9F);
            this.txtFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtFilter.pReadOnlyFont = new System.Drawing.Font(Str.Get(645), 9F);
            this.txtFilter.pText1 = "";
            this.txtFilter.pText2 = "";
            this.txtFilter.pText3 = "";
            this.txtFilter.pType = TEditType.etText;
            this.txtFilter.Size = new System.Drawing.Size(301, 22);
            this.txtFilter.TabIndex = 103;
            this.txtFilter.Value = "";
            this.txtFilter.Visible = false;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // lblFilter
            // 
            this.lblFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFilter.Int1 = 0;
            this.lblFilter.Location = new System.Drawing.Point(80, 0);
            this.lblFilter.Name = Str.Get(13403);
            this.lblFilter.pText1 = "";
            this.lblFilter.pText2 = "";
            this.lblFilter.pText3 = "";
            this.lblFilter.Size = new System.Drawing.Size(100, 34);
            this.lblFilter.TabIndex = 104;
            this.lblFilter.Text = Str.Get(4485401);
            this.lblFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFilter.UseCompatibleTextRendering = true;
            this.lblFilter.Visible = false;
            // 
            // pnlCaption
            // 
            this.pnlCaption.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlCaption.Controls.Add(this.pLabel1);
            this.pnlCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCaption.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlCaption.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlCaption.Location = new System.Drawing.Point(1, 1);
            this.pnlCaption.Name = Str.Get(29995);
            this.pnlCaption.Size = new System.Drawing.Size(743, 34);
            this.pnlCaption.TabIndex = 109;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.BackColor = System.Drawing.Color.Transparent;
            this.pLabel1.Font = new System.Drawing.Font(Str.Get(645), 9F, System.Drawing.FontStyle.Bold);
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(3, 9);
            this.pLabel1.Name = Str.Get(1789);
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(68, 19);
            this.pLabel1.TabIndex = 102;
            this.pLabel1.Text = Str.Get(167062);
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnRefresh);
            this.pnlButtons.Controls.Add(this.btnDelete);
            this.pnlButtons.Controls.Add(this.btnEdit);
            this.pnlButtons.Controls.Add(this.btnNew);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlButtons.Gradient = true;
            this.pnlButtons.GradientEndColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pnlButtons.GradientStartColor = System.Drawing.Color.White;
            this.pnlButtons.Location = new System.Drawing.Point(1, 1);
            this.pnlButtons.Margin = new System.Windows.Forms.Padding(0);
            this.pnlButtons.Name = Str.Get(336369);
            this.pnlButtons.Size = new System.Drawing.Size(743, 29);
            this.pnlButtons.TabIndex = 103;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnRefresh.Checked = false;
            this.btnRefresh.Down = false;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnRefresh.FormNameToStart = "";
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(266, 0);
            this.btnRefresh.Name = Str.Get(53147);
            this.btnRefresh.RightName = "";
            this.btnRefresh.Size = new System.Drawing.Size(97, 28);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Text = Str.Get(74318);
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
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
            this.btnDelete.Name = Str.Get(53066);
            this.btnDelete.RightName = "";
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = Str.Get(74305);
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
            this.btnEdit.Name = Str.Get(53032);
            this.btnEdit.RightName = "";
            this.btnEdit.Size = new System.Drawing.Size(85, 28);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = Str.Get(861);
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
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
            this.btnNew.Name = Str.Get(53002);
            this.btnNew.RightName = "";
            this.btnNew.Size = new System.Drawing.Size(75, 28);
            this.btnNew.TabIndex = 0;
            this.btnNew.TabStop = false;
            this.btnNew.Text = Str.Get(889);
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.BackColor = System.Drawing.Color.FromArgb(198, 217, 255);
            this.pnlToolbar.Controls.Add(this.pnlButtons);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlToolbar.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlToolbar.Location = new System.Drawing.Point(0, 35);
            this.pnlToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.pnlToolbar.Name = Str.Get(824);
            this.pnlToolbar.Padding = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.pnlToolbar.Size = new System.Drawing.Size(745, 30);
            this.pnlToolbar.TabIndex = 106;
            // 
            // ucAddressPartner
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.pnlToolbar);
            this.Controls.Add(this.pnlTop);
            this.Name = Str.Get(4485416);
            this.Size = new System.Drawing.Size(745, 512);
            this.Load += new System.EventHandler(this.ucAddressPartner_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.tlpTitle.ResumeLayout(false);
            this.tlpTitle.PerformLayout();
            this.pnlCaption.ResumeLayout(false);
            this.pnlCaption.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

namespace ima
{
    partial class ucItemTemplate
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucItemTemplate));
            this.grsWhiteWhite = new pComponents.pDBGridSettings(this.components);
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.mnuF7 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.pMenuStrip1 = new pComponents.pMenuStrip();
            this.mnuF8 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuF3 = new System.Windows.Forms.ToolStripMenuItem();
            this.pPanelTitle = new pComponents.pPanel();
            this.pLabelTitle = new pComponents.pLabel();
            this.pSplitter1 = new pComponents.pSplitter();
            this.btnInsert = new System.Windows.Forms.ToolStripButton();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNewItem = new System.Windows.Forms.ToolStripButton();
            this.pPanel1 = new pComponents.pPanel();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.panelSpacerBottom = new System.Windows.Forms.Panel();
            this.panelSpacerTop = new System.Windows.Forms.Panel();
            this.pPanelToolbar = new pComponents.pPanel();
            this.pPanel2 = new pComponents.pPanel();
            this.ucTreeStructureGroup1 = new UserControls.ucTreeStructureGroup();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.checkbox_GetAll = new pComponents.pCheckBox();
            this.cmd_ApplyTextFilter = new pComponents.pButton();
            this.pLabel1 = new pComponents.pLabel();
            this.pTextBox1 = new pComponents.pTextBox();
            this.pMenuStrip1.SuspendLayout();
            this.pPanelTitle.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.pPanelToolbar.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.pCollapsePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grsWhiteWhite
            // 
            this.grsWhiteWhite.BackColor = System.Drawing.Color.White;
            this.grsWhiteWhite.CellFont = new System.Drawing.Font("Tahoma", 8F);
            this.grsWhiteWhite.CellForeColor = System.Drawing.Color.Black;
            this.grsWhiteWhite.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
            this.grsWhiteWhite.DecimalPlaces = 2;
            this.grsWhiteWhite.GridColor = System.Drawing.Color.White;
            this.grsWhiteWhite.RowColorEven = System.Drawing.Color.White;
            this.grsWhiteWhite.RowColorEvenOrder = System.Drawing.Color.White;
            this.grsWhiteWhite.RowColorOdd = System.Drawing.Color.White;
            this.grsWhiteWhite.RowColorOddOrder = System.Drawing.Color.White;
            this.grsWhiteWhite.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.grsWhiteWhite.TitleForeColor = System.Drawing.Color.SteelBlue;
            this.grsWhiteWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVertical;
            this.grsWhiteWhite.TitleGradientEndColor = System.Drawing.Color.FromArgb(225, 235, 255);
            this.grsWhiteWhite.TitleGradientStartColor = System.Drawing.Color.White;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDelete.Size = new System.Drawing.Size(80, 27);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnEdit.Size = new System.Drawing.Size(67, 27);
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.Insert_Click);
            // 
            // mnuF7
            // 
            this.mnuF7.Name = "mnuF7";
            this.mnuF7.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnuF7.Size = new System.Drawing.Size(79, 20);
            this.mnuF7.Text = "F7";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRefresh.Size = new System.Drawing.Size(86, 27);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.cmd_Refresh_Click);
            // 
            // pMenuStrip1
            // 
            this.pMenuStrip1.AllowMerge = false;
            this.pMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuF7,
            this.mnuF8,
            this.mnuF3});
            this.pMenuStrip1.Location = new System.Drawing.Point(269, 0);
            this.pMenuStrip1.Name = "pMenuStrip1";
            this.pMenuStrip1.Size = new System.Drawing.Size(514, 24);
            this.pMenuStrip1.TabIndex = 36;
            this.pMenuStrip1.Text = "pMenuStrip1";
            this.pMenuStrip1.Visible = false;
            // 
            // mnuF8
            // 
            this.mnuF8.Name = "mnuF8";
            this.mnuF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuF8.Size = new System.Drawing.Size(75, 20);
            this.mnuF8.Text = "F8";
            // 
            // mnuF3
            // 
            this.mnuF3.Name = "mnuF3";
            this.mnuF3.ShortcutKeyDisplayString = "F3";
            this.mnuF3.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuF3.Size = new System.Drawing.Size(88, 20);
            this.mnuF3.Text = "F3";
            // 
            // pPanelTitle
            // 
            this.pPanelTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanelTitle.Controls.Add(this.pLabelTitle);
            this.pPanelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanelTitle.GradientEndColor = System.Drawing.Color.WhiteSmoke;
            this.pPanelTitle.GradientStartColor = System.Drawing.Color.LightGray;
            this.pPanelTitle.Location = new System.Drawing.Point(0, 3);
            this.pPanelTitle.Name = "pPanelTitle";
            this.pPanelTitle.Size = new System.Drawing.Size(614, 21);
            this.pPanelTitle.TabIndex = 112;
            // 
            // pLabelTitle
            // 
            this.pLabelTitle.BackColor = System.Drawing.Color.Transparent;
            this.pLabelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabelTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pLabelTitle.ForeColor = System.Drawing.Color.Gray;
            this.pLabelTitle.Int1 = 0;
            this.pLabelTitle.Location = new System.Drawing.Point(0, 0);
            this.pLabelTitle.Name = "pLabelTitle";
            this.pLabelTitle.pText1 = "";
            this.pLabelTitle.pText2 = "";
            this.pLabelTitle.pText3 = "";
            this.pLabelTitle.Size = new System.Drawing.Size(614, 21);
            this.pLabelTitle.TabIndex = 0;
            this.pLabelTitle.Text = "Item Templates";
            this.pLabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabelTitle.UseCompatibleTextRendering = true;
            // 
            // pSplitter1
            // 
            this.pSplitter1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pSplitter1.Location = new System.Drawing.Point(265, 0);
            this.pSplitter1.Name = "pSplitter1";
            this.pSplitter1.Size = new System.Drawing.Size(4, 538);
            this.pSplitter1.TabIndex = 35;
            this.pSplitter1.TabStop = false;
            // 
            // btnInsert
            // 
            this.btnInsert.Image = global::ima.Properties.Resources.document_add;
            this.btnInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnInsert.Size = new System.Drawing.Size(71, 27);
            this.btnInsert.Text = "Insert";
            this.btnInsert.Click += new System.EventHandler(this.Insert_Click);
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pToolStrip1.GradientBegin = System.Drawing.Color.LightGray;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnInsert,
            this.btnEdit,
            this.btnDelete,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnNewItem});
            this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(614, 30);
            this.pToolStrip1.TabIndex = 1;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // btnNewItem
            // 
            this.btnNewItem.Image = global::ima.Properties.Resources.document_add;
            this.btnNewItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewItem.Name = "btnNewItem";
            this.btnNewItem.Size = new System.Drawing.Size(78, 27);
            this.btnNewItem.Text = "New Item";
            this.btnNewItem.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // pPanel1
            // 
            this.pPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel1.Controls.Add(this.panelGrid);
            this.pPanel1.Controls.Add(this.panelSpacerBottom);
            this.pPanel1.Controls.Add(this.pCollapsePanel1);
            this.pPanel1.Controls.Add(this.panelSpacerTop);
            this.pPanel1.Controls.Add(this.pPanelToolbar);
            this.pPanel1.Controls.Add(this.pPanelTitle);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel1.Location = new System.Drawing.Point(269, 0);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pPanel1.Size = new System.Drawing.Size(617, 538);
            this.pPanel1.TabIndex = 34;
            // 
            // panelGrid
            // 
            this.panelGrid.BackColor = System.Drawing.Color.Silver;
            this.panelGrid.Controls.Add(this.grd);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 139);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Padding = new System.Windows.Forms.Padding(1);
            this.panelGrid.Size = new System.Drawing.Size(614, 396);
            this.panelGrid.TabIndex = 114;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.White;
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
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(225, 235, 255);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd.DisplayBlobRectangle = true;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.GridColor = System.Drawing.Color.White;
            this.grd.GridSettings = this.grsWhiteWhite;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(1, 1);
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
            this.grd.ShowColProp = false;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(612, 394);
            this.grd.TabIndex = 111;
            this.grd.WrapTitle = false;
            this.grd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellClick);
            this.grd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellDoubleClick);
            // 
            // panelSpacerBottom
            // 
            this.panelSpacerBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSpacerBottom.Location = new System.Drawing.Point(0, 136);
            this.panelSpacerBottom.Name = "panelSpacerBottom";
            this.panelSpacerBottom.Size = new System.Drawing.Size(614, 3);
            this.panelSpacerBottom.TabIndex = 114;
            // 
            // panelSpacerTop
            // 
            this.panelSpacerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSpacerTop.Location = new System.Drawing.Point(0, 54);
            this.panelSpacerTop.Name = "panelSpacerTop";
            this.panelSpacerTop.Size = new System.Drawing.Size(614, 3);
            this.panelSpacerTop.TabIndex = 114;
            // 
            // pPanelToolbar
            // 
            this.pPanelToolbar.BackColor = System.Drawing.Color.FromArgb(198, 217, 255);
            this.pPanelToolbar.Controls.Add(this.pToolStrip1);
            this.pPanelToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanelToolbar.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanelToolbar.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanelToolbar.Location = new System.Drawing.Point(0, 24);
            this.pPanelToolbar.Name = "pPanelToolbar";
            this.pPanelToolbar.Size = new System.Drawing.Size(614, 30);
            this.pPanelToolbar.TabIndex = 110;
            // 
            // pPanel2
            // 
            this.pPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel2.Controls.Add(this.ucTreeStructureGroup1);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel2.Location = new System.Drawing.Point(0, 0);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pPanel2.Size = new System.Drawing.Size(265, 538);
            this.pPanel2.TabIndex = 33;
            // 
            // ucTreeStructureGroup1
            // 
            this.ucTreeStructureGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTreeStructureGroup1.Location = new System.Drawing.Point(3, 3);
            this.ucTreeStructureGroup1.Name = "ucTreeStructureGroup1";
            this.ucTreeStructureGroup1.ShowToolbar = true;
            this.ucTreeStructureGroup1.Size = new System.Drawing.Size(262, 532);
            this.ucTreeStructureGroup1.TabIndex = 0;
            this.ucTreeStructureGroup1.pSelectedGroupChanged += new UserControls.ucTreeStructureGroup.SelectedGroupChangedEventHandler(this.ucTreeStructureGroup1_pSelectedGroupChanged);
            this.ucTreeStructureGroup1.pTreeClicked += new UserControls.ucTreeStructureGroup.TreeClickEventHandler(this.ucTreeStructureGroup1_pTreeClicked);
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.CanCollapse = false;
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel1.Controls.Add(this.checkbox_GetAll);
            this.pCollapsePanel1.Controls.Add(this.cmd_ApplyTextFilter);
            this.pCollapsePanel1.Controls.Add(this.pLabel1);
            this.pCollapsePanel1.Controls.Add(this.pTextBox1);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 100;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(0, 57);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel1.Size = new System.Drawing.Size(614, 79);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 115;
            this.pCollapsePanel1.Title = "Filter";
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // checkbox_GetAll
            // 
            this.checkbox_GetAll.AutoSize = true;
            this.checkbox_GetAll.Checked = true;
            this.checkbox_GetAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox_GetAll.Location = new System.Drawing.Point(494, 51);
            this.checkbox_GetAll.Name = "checkbox_GetAll";
            this.checkbox_GetAll.Size = new System.Drawing.Size(108, 17);
            this.checkbox_GetAll.TabIndex = 107;
            this.checkbox_GetAll.Text = "Get all";
            this.checkbox_GetAll.UseVisualStyleBackColor = true;
            // 
            // cmd_ApplyTextFilter
            // 
            this.cmd_ApplyTextFilter.Image = global::ima.Properties.Resources.document_view;
            this.cmd_ApplyTextFilter.Location = new System.Drawing.Point(370, 47);
            this.cmd_ApplyTextFilter.Name = "cmd_ApplyTextFilter";
            this.cmd_ApplyTextFilter.Size = new System.Drawing.Size(118, 23);
            this.cmd_ApplyTextFilter.TabIndex = 106;
            this.cmd_ApplyTextFilter.Text = "Apply filter";
            this.cmd_ApplyTextFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_ApplyTextFilter.UseVisualStyleBackColor = true;
            this.cmd_ApplyTextFilter.Click += new System.EventHandler(this.cmd_ApplyTextFilter_Click);
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(6, 28);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(223, 17);
            this.pLabel1.TabIndex = 105;
            this.pLabel1.Text = "Formula";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pTextBox1
            // 
            this.pTextBox1.BackColor = System.Drawing.Color.White;
            this.pTextBox1.DefaultValue = double.NaN;
            this.pTextBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pTextBox1.Location = new System.Drawing.Point(6, 47);
            this.pTextBox1.Name = "pTextBox1";
            this.pTextBox1.pColor = System.Drawing.Color.White;
            this.pTextBox1.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox1.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.pTextBox1.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.pTextBox1.pText1 = "";
            this.pTextBox1.pText2 = "";
            this.pTextBox1.pText3 = "";
            this.pTextBox1.pType = TEditType.etText;
            this.pTextBox1.Size = new System.Drawing.Size(358, 22);
            this.pTextBox1.TabIndex = 104;
            this.pTextBox1.Value = "";
            this.pTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmd_ApplyTextFilter_KeyDown);
            // 
            // ucItemTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.pPanel1);
            this.Controls.Add(this.pMenuStrip1);
            this.Controls.Add(this.pSplitter1);
            this.Controls.Add(this.pPanel2);
            this.Name = "ucItemTemplate";
            this.Size = new System.Drawing.Size(886, 538);
            this.Load += new System.EventHandler(this.ucCustomers_Load);
            this.pMenuStrip1.ResumeLayout(false);
            this.pMenuStrip1.PerformLayout();
            this.pPanelTitle.ResumeLayout(false);
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.pPanelToolbar.ResumeLayout(false);
            this.pPanelToolbar.PerformLayout();
            this.pPanel2.ResumeLayout(false);
            this.pCollapsePanel1.ResumeLayout(false);
            this.pCollapsePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuF7;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private pComponents.pMenuStrip pMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuF8;
        private System.Windows.Forms.ToolStripMenuItem mnuF3;
        private pComponents.pPanel pPanelTitle;
        private pComponents.pLabel pLabelTitle;
        private pComponents.pSplitter pSplitter1;
        private System.Windows.Forms.ToolStripButton btnInsert;
        private pComponents.pToolStrip pToolStrip1;
        private pComponents.pPanel pPanel1;
        private System.Windows.Forms.Panel panelGrid;
        public pComponents.pDBGridViewSpecial_Ima2 grd;
        private System.Windows.Forms.Panel panelSpacerBottom;
        private System.Windows.Forms.Panel panelSpacerTop;
        private pComponents.pPanel pPanelToolbar;
        private UserControls.ucTreeStructureGroup ucTreeStructureGroup1;
        private pComponents.pPanel pPanel2;
        private System.Windows.Forms.ToolStripButton btnNewItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private pComponents.pCheckBox checkbox_GetAll;
        private pComponents.pButton cmd_ApplyTextFilter;
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox pTextBox1;
    }
}

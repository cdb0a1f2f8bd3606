namespace ima {
    partial class ucItems {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucItems));
            this.pnlItems = new pComponents.pPanel();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.grsWhiteWhite = new pComponents.pDBGridSettings(this.components);
            this.pnlGridSeparator = new System.Windows.Forms.Panel();
            this.cpItemFilter = new pComponents.pCollapsePanel();
            this.cbnm_filterGroupItems = new pComponents.pCheckBox();
            this.lblFilterValue = new pComponents.pLabel();
            this.lblFilterColumn = new pComponents.pLabel();
            this.tbFilterValue = new pComponents.pTextBox();
            this.cbFilterColumn = new pComponents.pComboBox();
            this.cbOnlyMainBar = new pComponents.pCheckBox();
            this.btnDisplay = new pComponents.pButton();
            this.lblItemName = new pComponents.pLabel();
            this.tbnm_filterByItemName = new pComponents.pTextBox();
            this.pnlItemsToolStrip = new pComponents.pPanel();
            this.toolStrip2 = new pComponents.pToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnFixedPrices = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.tssSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDuplicate = new System.Windows.Forms.ToolStripButton();
            this.btnCopyWithData = new System.Windows.Forms.ToolStripButton();
            this.tssSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ddbExport = new System.Windows.Forms.ToolStripDropDownButton();
            this.miBarcodes = new System.Windows.Forms.ToolStripMenuItem();
            this.miItemLabels = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnHistory = new System.Windows.Forms.ToolStripButton();
            this.pnlItemsTitle = new pComponents.pPanel();
            this.lblItemsTitle = new pComponents.pLabel();
            this.splGroups = new pComponents.pSplitter();
            this.pnlGroups = new pComponents.pPanel();
            this.pnlTree = new pComponents.pPanel();
            this.tvGroups = new System.Windows.Forms.TreeView();
            this.splGroupImage = new pComponents.pSplitter();
            this.pnlGroupImage = new pComponents.pPanel();
            this.pbGroupImage = new pComponents.pPictureBox();
            this.pnlTreeSpacer = new pComponents.pPanel();
            this.cpGroupFilter = new pComponents.pCollapsePanel();
            this.btnFindNextGroup = new pComponents.pButton();
            this.btnShowGroupItems = new pComponents.pButton();
            this.tbnm_filterByID = new pComponents.pTextBox();
            this.pToolStrip3 = new pComponents.pToolStrip();
            this.btnNewSubGroup = new System.Windows.Forms.ToolStripButton();
            this.btnNewGroup = new System.Windows.Forms.ToolStripButton();
            this.btnEditGroup = new System.Windows.Forms.ToolStripButton();
            this.btnGroupImages = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteGroup = new System.Windows.Forms.ToolStripButton();
            this.btnRefreshGroup = new System.Windows.Forms.ToolStripButton();
            this.pnlGroupsTitle = new pComponents.pPanel();
            this.lblGroupsTitle = new pComponents.pLabel();
            this.pnlItems.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.cpItemFilter.SuspendLayout();
            this.pnlItemsToolStrip.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.pnlItemsTitle.SuspendLayout();
            this.pnlGroups.SuspendLayout();
            this.pnlTree.SuspendLayout();
            this.pnlGroupImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGroupImage)).BeginInit();
            this.cpGroupFilter.SuspendLayout();
            this.pToolStrip3.SuspendLayout();
            this.pnlGroupsTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlItems
            // 
            this.pnlItems.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlItems.Controls.Add(this.pnlGrid);
            this.pnlItems.Controls.Add(this.pnlGridSeparator);
            this.pnlItems.Controls.Add(this.cpItemFilter);
            this.pnlItems.Controls.Add(this.pnlItemsToolStrip);
            this.pnlItems.Controls.Add(this.pnlItemsTitle);
            this.pnlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItems.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlItems.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlItems.Location = new System.Drawing.Point(248, 0);
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pnlItems.Size = new System.Drawing.Size(856, 564);
            this.pnlItems.TabIndex = 4;
            // 
            // pnlGrid
            // 
            this.pnlGrid.BackColor = System.Drawing.Color.Silver;
            this.pnlGrid.Controls.Add(this.grd);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 177);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Padding = new System.Windows.Forms.Padding(1);
            this.pnlGrid.Size = new System.Drawing.Size(853, 384);
            this.pnlGrid.TabIndex = 114;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.White;
            this.grd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle57.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle57.Font = new System.Drawing.Font("Verdana", 9F);
            dataGridViewCellStyle57.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle57.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle57.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle57.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle57;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle58.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle58.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle58.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle58.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle58.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle58.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle58;
            this.grd.DisplayBlobRectangle = true;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.GridColor = System.Drawing.Color.White;
            this.grd.GridSettings = this.grsWhiteWhite;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(1, 1);
            this.grd.MenuImageList = null;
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
            this.grd.Size = new System.Drawing.Size(851, 382);
            this.grd.StandardTab = true;
            this.grd.TabIndex = 111;
            this.grd.WrapTitle = false;
            this.grd.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grd_pOnPropChangeClick);
            this.grd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellClick);
            this.grd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellDoubleClick);
            // 
            // grsWhiteWhite
            // 
            this.grsWhiteWhite.BackColor = System.Drawing.Color.White;
            this.grsWhiteWhite.CellFont = new System.Drawing.Font("Verdana", 8F);
            this.grsWhiteWhite.CellForeColor = System.Drawing.Color.Black;
            this.grsWhiteWhite.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
            this.grsWhiteWhite.DecimalPlaces = 2;
            this.grsWhiteWhite.GridColor = System.Drawing.Color.White;
            this.grsWhiteWhite.RowColorEven = System.Drawing.Color.White;
            this.grsWhiteWhite.RowColorEvenOrder = System.Drawing.Color.White;
            this.grsWhiteWhite.RowColorOdd = System.Drawing.Color.White;
            this.grsWhiteWhite.RowColorOddOrder = System.Drawing.Color.White;
            this.grsWhiteWhite.TitleFont = new System.Drawing.Font("Verdana", 8F);
            this.grsWhiteWhite.TitleForeColor = System.Drawing.Color.SteelBlue;
            this.grsWhiteWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVertical;
            this.grsWhiteWhite.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.grsWhiteWhite.TitleGradientStartColor = System.Drawing.Color.White;
            // 
            // pnlGridSeparator
            // 
            this.pnlGridSeparator.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGridSeparator.Location = new System.Drawing.Point(0, 176);
            this.pnlGridSeparator.Name = "pnlGridSeparator";
            this.pnlGridSeparator.Size = new System.Drawing.Size(853, 1);
            this.pnlGridSeparator.TabIndex = 114;
            // 
            // cpItemFilter
            // 
            this.cpItemFilter.CanCollapse = false;
            this.cpItemFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpItemFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpItemFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpItemFilter.Controls.Add(this.cbnm_filterGroupItems);
            this.cpItemFilter.Controls.Add(this.lblFilterValue);
            this.cpItemFilter.Controls.Add(this.lblFilterColumn);
            this.cpItemFilter.Controls.Add(this.tbFilterValue);
            this.cpItemFilter.Controls.Add(this.cbFilterColumn);
            this.cpItemFilter.Controls.Add(this.cbOnlyMainBar);
            this.cpItemFilter.Controls.Add(this.btnDisplay);
            this.cpItemFilter.Controls.Add(this.lblItemName);
            this.cpItemFilter.Controls.Add(this.tbnm_filterByItemName);
            this.cpItemFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpItemFilter.FullHeight = 100;
            this.cpItemFilter.FullWidth = 200;
            this.cpItemFilter.Int1 = 0;
            this.cpItemFilter.Int2 = 0;
            this.cpItemFilter.Int3 = 0;
            this.cpItemFilter.Int4 = 0;
            this.cpItemFilter.Location = new System.Drawing.Point(0, 54);
            this.cpItemFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpItemFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpItemFilter.Name = "cpItemFilter";
            this.cpItemFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpItemFilter.Size = new System.Drawing.Size(853, 122);
            this.cpItemFilter.Str1 = null;
            this.cpItemFilter.Str2 = null;
            this.cpItemFilter.Str3 = null;
            this.cpItemFilter.Str4 = null;
            this.cpItemFilter.TabIndex = 0;
            this.cpItemFilter.Title = "Filter";
            this.cpItemFilter.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpItemFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpItemFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpItemFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // cbnm_filterGroupItems
            // 
            this.cbnm_filterGroupItems.AutoSize = true;
            this.cbnm_filterGroupItems.Location = new System.Drawing.Point(370, 97);
            this.cbnm_filterGroupItems.Name = "cbnm_filterGroupItems";
            this.cbnm_filterGroupItems.Size = new System.Drawing.Size(157, 17);
            this.cbnm_filterGroupItems.TabIndex = 112;
            this.cbnm_filterGroupItems.Text = "Filter items in group";
            this.cbnm_filterGroupItems.UseVisualStyleBackColor = true;
            // 
            // lblFilterValue
            // 
            this.lblFilterValue.Int1 = 0;
            this.lblFilterValue.Location = new System.Drawing.Point(184, 75);
            this.lblFilterValue.Name = "lblFilterValue";
            this.lblFilterValue.pText1 = "";
            this.lblFilterValue.pText2 = "";
            this.lblFilterValue.pText3 = "";
            this.lblFilterValue.Size = new System.Drawing.Size(172, 17);
            this.lblFilterValue.TabIndex = 111;
            this.lblFilterValue.Text = "Description";
            this.lblFilterValue.UseCompatibleTextRendering = true;
            // 
            // lblFilterColumn
            // 
            this.lblFilterColumn.Int1 = 0;
            this.lblFilterColumn.Location = new System.Drawing.Point(6, 75);
            this.lblFilterColumn.Name = "lblFilterColumn";
            this.lblFilterColumn.pText1 = "";
            this.lblFilterColumn.pText2 = "";
            this.lblFilterColumn.pText3 = "";
            this.lblFilterColumn.Size = new System.Drawing.Size(172, 17);
            this.lblFilterColumn.TabIndex = 110;
            this.lblFilterColumn.Text = "Group";
            this.lblFilterColumn.UseCompatibleTextRendering = true;
            // 
            // tbFilterValue
            // 
            this.tbFilterValue.BackColor = System.Drawing.Color.White;
            this.tbFilterValue.DefaultValue = double.NaN;
            this.tbFilterValue.Font = new System.Drawing.Font("Verdana", 9F);
            this.tbFilterValue.Location = new System.Drawing.Point(184, 95);
            this.tbFilterValue.Name = "tbFilterValue";
            this.tbFilterValue.pColor = System.Drawing.Color.White;
            this.tbFilterValue.pFont = new System.Drawing.Font("Verdana", 9F);
            this.tbFilterValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbFilterValue.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.tbFilterValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbFilterValue.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.tbFilterValue.pText1 = "";
            this.tbFilterValue.pText2 = "";
            this.tbFilterValue.pText3 = "";
            this.tbFilterValue.pType = TEditType.etText;
            this.tbFilterValue.Size = new System.Drawing.Size(180, 22);
            this.tbFilterValue.TabIndex = 109;
            this.tbFilterValue.Value = "";
            this.tbFilterValue.TextChanged += new System.EventHandler(this.tbFilterValue_TextChanged);
            // 
            // cbFilterColumn
            // 
            this.cbFilterColumn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbFilterColumn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFilterColumn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbFilterColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilterColumn.FormattingEnabled = true;
            this.cbFilterColumn.Location = new System.Drawing.Point(6, 95);
            this.cbFilterColumn.Name = "cbFilterColumn";
            this.cbFilterColumn.SearchValueResetInterval = 2000D;
            this.cbFilterColumn.Size = new System.Drawing.Size(172, 21);
            this.cbFilterColumn.TabIndex = 108;
            this.cbFilterColumn.TranslateIt = true;
            // 
            // cbOnlyMainBar
            // 
            this.cbOnlyMainBar.AutoSize = true;
            this.cbOnlyMainBar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbOnlyMainBar.Checked = true;
            this.cbOnlyMainBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOnlyMainBar.Location = new System.Drawing.Point(256, 26);
            this.cbOnlyMainBar.Name = "cbOnlyMainBar";
            this.cbOnlyMainBar.Size = new System.Drawing.Size(108, 17);
            this.cbOnlyMainBar.TabIndex = 107;
            this.cbOnlyMainBar.Text = "Only main bar";
            this.cbOnlyMainBar.UseVisualStyleBackColor = true;
            // 
            // btnDisplay
            // 
            this.btnDisplay.Image = global::ima.Properties.Resources.document_view;
            this.btnDisplay.Location = new System.Drawing.Point(370, 46);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(118, 24);
            this.btnDisplay.TabIndex = 106;
            this.btnDisplay.Text = "Display";
            this.btnDisplay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // lblItemName
            // 
            this.lblItemName.Int1 = 0;
            this.lblItemName.Location = new System.Drawing.Point(6, 28);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.pText1 = "";
            this.lblItemName.pText2 = "";
            this.lblItemName.pText3 = "";
            this.lblItemName.Size = new System.Drawing.Size(223, 17);
            this.lblItemName.TabIndex = 105;
            this.lblItemName.Text = "Description";
            this.lblItemName.UseCompatibleTextRendering = true;
            // 
            // tbnm_filterByItemName
            // 
            this.tbnm_filterByItemName.BackColor = System.Drawing.Color.White;
            this.tbnm_filterByItemName.DefaultValue = double.NaN;
            this.tbnm_filterByItemName.Font = new System.Drawing.Font("Verdana", 9F);
            this.tbnm_filterByItemName.Location = new System.Drawing.Point(6, 47);
            this.tbnm_filterByItemName.Name = "tbnm_filterByItemName";
            this.tbnm_filterByItemName.pColor = System.Drawing.Color.White;
            this.tbnm_filterByItemName.pFont = new System.Drawing.Font("Verdana", 9F);
            this.tbnm_filterByItemName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbnm_filterByItemName.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.tbnm_filterByItemName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbnm_filterByItemName.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.tbnm_filterByItemName.pText1 = "";
            this.tbnm_filterByItemName.pText2 = "";
            this.tbnm_filterByItemName.pText3 = "";
            this.tbnm_filterByItemName.pType = TEditType.etText;
            this.tbnm_filterByItemName.Size = new System.Drawing.Size(358, 22);
            this.tbnm_filterByItemName.TabIndex = 104;
            this.tbnm_filterByItemName.Value = "";
            this.tbnm_filterByItemName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbnm_filterByItemName_KeyDown);
            // 
            // pnlItemsToolStrip
            // 
            this.pnlItemsToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.pnlItemsToolStrip.Controls.Add(this.toolStrip2);
            this.pnlItemsToolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItemsToolStrip.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlItemsToolStrip.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlItemsToolStrip.Location = new System.Drawing.Point(0, 24);
            this.pnlItemsToolStrip.Name = "pnlItemsToolStrip";
            this.pnlItemsToolStrip.Size = new System.Drawing.Size(853, 30);
            this.pnlItemsToolStrip.TabIndex = 110;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip2.GradientBegin = System.Drawing.Color.LightGray;
            this.toolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip2.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnEdit,
            this.btnFixedPrices,
            this.btnDelete,
            this.btnRefresh,
            this.tssSeparator1,
            this.btnDuplicate,
            this.btnCopyWithData,
            this.tssSeparator2,
            this.ddbExport,
            this.tssSeparator3,
            this.btnHistory});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip2.Size = new System.Drawing.Size(853, 30);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::ima.Properties.Resources.document_add;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnNew.Size = new System.Drawing.Size(71, 27);
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnEdit.Size = new System.Drawing.Size(67, 27);
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnFixedPrices
            // 
            this.btnFixedPrices.Image = global::ima.Properties.Resources.Edit_Text_Document_Add_euro;
            this.btnFixedPrices.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFixedPrices.Name = "btnFixedPrices";
            this.btnFixedPrices.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnFixedPrices.Size = new System.Drawing.Size(168, 27);
            this.btnFixedPrices.Text = "Offered for retail customers";
            this.btnFixedPrices.Click += new System.EventHandler(this.btnFixedPrices_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDelete.Size = new System.Drawing.Size(80, 27);
            this.btnDelete.Text = "Remove";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRefresh.Size = new System.Drawing.Size(86, 27);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tssSeparator1
            // 
            this.tssSeparator1.Name = "tssSeparator1";
            this.tssSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // btnDuplicate
            // 
            this.btnDuplicate.Image = global::ima.Properties.Resources.Copy_Progress_Green;
            this.btnDuplicate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDuplicate.Name = "btnDuplicate";
            this.btnDuplicate.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDuplicate.Size = new System.Drawing.Size(78, 27);
            this.btnDuplicate.Text = "Duplicate";
            this.btnDuplicate.Click += new System.EventHandler(this.btnDuplicate_Click);
            // 
            // btnCopyWithData
            // 
            this.btnCopyWithData.Image = global::ima.Properties.Resources.document_new;
            this.btnCopyWithData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopyWithData.Name = "btnCopyWithData";
            this.btnCopyWithData.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.btnCopyWithData.Size = new System.Drawing.Size(70, 27);
            this.btnCopyWithData.Text = "Edit+Copy";
            this.btnCopyWithData.Click += new System.EventHandler(this.btnCopyWithData_Click);
            // 
            // tssSeparator2
            // 
            this.tssSeparator2.Name = "tssSeparator2";
            this.tssSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // ddbExport
            // 
            this.ddbExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miBarcodes,
            this.miItemLabels});
            this.ddbExport.Image = global::ima.Properties.Resources.Printer;
            this.ddbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbExport.Name = "ddbExport";
            this.ddbExport.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.ddbExport.Size = new System.Drawing.Size(71, 27);
            this.ddbExport.Text = "Export";
            // 
            // miBarcodes
            // 
            this.miBarcodes.Name = "miBarcodes";
            this.miBarcodes.Size = new System.Drawing.Size(175, 22);
            this.miBarcodes.Text = "Barcodes";
            this.miBarcodes.Click += new System.EventHandler(this.miBarcodes_Click);
            // 
            // miItemLabels
            // 
            this.miItemLabels.Image = global::ima.Properties.Resources.serials_enabled;
            this.miItemLabels.Name = "miItemLabels";
            this.miItemLabels.Size = new System.Drawing.Size(175, 22);
            this.miItemLabels.Text = "Items";
            this.miItemLabels.Click += new System.EventHandler(this.miItemLabels_Click);
            // 
            // tssSeparator3
            // 
            this.tssSeparator3.Name = "tssSeparator3";
            this.tssSeparator3.Size = new System.Drawing.Size(6, 30);
            // 
            // btnHistory
            // 
            this.btnHistory.Image = global::ima.Properties.Resources.History;
            this.btnHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(65, 27);
            this.btnHistory.Text = "Record";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // pnlItemsTitle
            // 
            this.pnlItemsTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlItemsTitle.Controls.Add(this.lblItemsTitle);
            this.pnlItemsTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItemsTitle.GradientEndColor = System.Drawing.Color.WhiteSmoke;
            this.pnlItemsTitle.GradientStartColor = System.Drawing.Color.LightGray;
            this.pnlItemsTitle.Location = new System.Drawing.Point(0, 3);
            this.pnlItemsTitle.Name = "pnlItemsTitle";
            this.pnlItemsTitle.Size = new System.Drawing.Size(853, 21);
            this.pnlItemsTitle.TabIndex = 112;
            // 
            // lblItemsTitle
            // 
            this.lblItemsTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblItemsTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblItemsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemsTitle.ForeColor = System.Drawing.Color.Gray;
            this.lblItemsTitle.Int1 = 0;
            this.lblItemsTitle.Location = new System.Drawing.Point(0, 0);
            this.lblItemsTitle.Name = "lblItemsTitle";
            this.lblItemsTitle.pText1 = "";
            this.lblItemsTitle.pText2 = "";
            this.lblItemsTitle.pText3 = "";
            this.lblItemsTitle.Size = new System.Drawing.Size(853, 21);
            this.lblItemsTitle.TabIndex = 0;
            this.lblItemsTitle.Text = "Items";
            this.lblItemsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemsTitle.UseCompatibleTextRendering = true;
            // 
            // splGroups
            // 
            this.splGroups.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splGroups.Location = new System.Drawing.Point(244, 0);
            this.splGroups.Name = "splGroups";
            this.splGroups.Size = new System.Drawing.Size(4, 564);
            this.splGroups.TabIndex = 3;
            this.splGroups.TabStop = false;
            // 
            // pnlGroups
            // 
            this.pnlGroups.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlGroups.Controls.Add(this.pnlTree);
            this.pnlGroups.Controls.Add(this.splGroupImage);
            this.pnlGroups.Controls.Add(this.pnlGroupImage);
            this.pnlGroups.Controls.Add(this.pnlTreeSpacer);
            this.pnlGroups.Controls.Add(this.cpGroupFilter);
            this.pnlGroups.Controls.Add(this.pToolStrip3);
            this.pnlGroups.Controls.Add(this.pnlGroupsTitle);
            this.pnlGroups.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlGroups.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGroups.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGroups.Location = new System.Drawing.Point(0, 0);
            this.pnlGroups.Name = "pnlGroups";
            this.pnlGroups.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnlGroups.Size = new System.Drawing.Size(244, 564);
            this.pnlGroups.TabIndex = 2;
            // 
            // pnlTree
            // 
            this.pnlTree.BackColor = System.Drawing.Color.Silver;
            this.pnlTree.Controls.Add(this.tvGroups);
            this.pnlTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTree.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlTree.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTree.Location = new System.Drawing.Point(3, 112);
            this.pnlTree.Name = "pnlTree";
            this.pnlTree.Padding = new System.Windows.Forms.Padding(1);
            this.pnlTree.Size = new System.Drawing.Size(241, 295);
            this.pnlTree.TabIndex = 115;
            // 
            // tvGroups
            // 
            this.tvGroups.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGroups.FullRowSelect = true;
            this.tvGroups.HideSelection = false;
            this.tvGroups.Location = new System.Drawing.Point(1, 1);
            this.tvGroups.Name = "tvGroups";
            this.tvGroups.Size = new System.Drawing.Size(239, 293);
            this.tvGroups.TabIndex = 112;
            this.tvGroups.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGroups_AfterSelect);
            this.tvGroups.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvGroups_NodeMouseClick);
            this.tvGroups.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvGroups_NodeMouseDoubleClick);
            // 
            // splGroupImage
            // 
            this.splGroupImage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splGroupImage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splGroupImage.Location = new System.Drawing.Point(3, 407);
            this.splGroupImage.Name = "splGroupImage";
            this.splGroupImage.Size = new System.Drawing.Size(241, 4);
            this.splGroupImage.TabIndex = 116;
            this.splGroupImage.TabStop = false;
            // 
            // pnlGroupImage
            // 
            this.pnlGroupImage.Controls.Add(this.pbGroupImage);
            this.pnlGroupImage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGroupImage.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGroupImage.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGroupImage.Location = new System.Drawing.Point(3, 411);
            this.pnlGroupImage.Name = "pnlGroupImage";
            this.pnlGroupImage.Size = new System.Drawing.Size(241, 150);
            this.pnlGroupImage.TabIndex = 113;
            this.pnlGroupImage.Visible = false;
            // 
            // pbGroupImage
            // 
            this.pbGroupImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbGroupImage.Location = new System.Drawing.Point(0, 0);
            this.pbGroupImage.Name = "pbGroupImage";
            this.pbGroupImage.Size = new System.Drawing.Size(241, 150);
            this.pbGroupImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGroupImage.TabIndex = 0;
            this.pbGroupImage.TabStop = false;
            // 
            // pnlTreeSpacer
            // 
            this.pnlTreeSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTreeSpacer.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlTreeSpacer.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTreeSpacer.Location = new System.Drawing.Point(3, 109);
            this.pnlTreeSpacer.Name = "pnlTreeSpacer";
            this.pnlTreeSpacer.Size = new System.Drawing.Size(241, 3);
            this.pnlTreeSpacer.TabIndex = 114;
            // 
            // cpGroupFilter
            // 
            this.cpGroupFilter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cpGroupFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpGroupFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpGroupFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpGroupFilter.Controls.Add(this.btnFindNextGroup);
            this.cpGroupFilter.Controls.Add(this.btnShowGroupItems);
            this.cpGroupFilter.Controls.Add(this.tbnm_filterByID);
            this.cpGroupFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpGroupFilter.FullHeight = 55;
            this.cpGroupFilter.FullWidth = 200;
            this.cpGroupFilter.Int1 = 0;
            this.cpGroupFilter.Int2 = 0;
            this.cpGroupFilter.Int3 = 0;
            this.cpGroupFilter.Int4 = 0;
            this.cpGroupFilter.Location = new System.Drawing.Point(3, 54);
            this.cpGroupFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpGroupFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpGroupFilter.Name = "cpGroupFilter";
            this.cpGroupFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpGroupFilter.Size = new System.Drawing.Size(241, 55);
            this.cpGroupFilter.Str1 = null;
            this.cpGroupFilter.Str2 = null;
            this.cpGroupFilter.Str3 = null;
            this.cpGroupFilter.Str4 = null;
            this.cpGroupFilter.TabIndex = 0;
            this.cpGroupFilter.Title = "Filter";
            this.cpGroupFilter.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpGroupFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpGroupFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpGroupFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // btnFindNextGroup
            // 
            this.btnFindNextGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFindNextGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFindNextGroup.Image = global::ima.Properties.Resources.Arrow_Left;
            this.btnFindNextGroup.Location = new System.Drawing.Point(213, 26);
            this.btnFindNextGroup.Name = "btnFindNextGroup";
            this.btnFindNextGroup.Size = new System.Drawing.Size(23, 23);
            this.btnFindNextGroup.TabIndex = 1;
            this.btnFindNextGroup.UseVisualStyleBackColor = true;
            this.btnFindNextGroup.Click += new System.EventHandler(this.btnFindNextGroup_Click);
            // 
            // btnShowGroupItems
            // 
            this.btnShowGroupItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowGroupItems.Image = global::ima.Properties.Resources.document_view;
            this.btnShowGroupItems.Location = new System.Drawing.Point(184, 26);
            this.btnShowGroupItems.Name = "btnShowGroupItems";
            this.btnShowGroupItems.Size = new System.Drawing.Size(23, 23);
            this.btnShowGroupItems.TabIndex = 1;
            this.btnShowGroupItems.UseVisualStyleBackColor = true;
            this.btnShowGroupItems.Click += new System.EventHandler(this.btnShowGroupItems_Click);
            // 
            // tbnm_filterByID
            // 
            this.tbnm_filterByID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbnm_filterByID.BackColor = System.Drawing.Color.White;
            this.tbnm_filterByID.DefaultValue = double.NaN;
            this.tbnm_filterByID.Font = new System.Drawing.Font("Verdana", 9F);
            this.tbnm_filterByID.Location = new System.Drawing.Point(6, 27);
            this.tbnm_filterByID.Name = "tbnm_filterByID";
            this.tbnm_filterByID.pColor = System.Drawing.Color.White;
            this.tbnm_filterByID.pFont = new System.Drawing.Font("Verdana", 9F);
            this.tbnm_filterByID.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbnm_filterByID.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.tbnm_filterByID.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbnm_filterByID.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.tbnm_filterByID.pText1 = "";
            this.tbnm_filterByID.pText2 = "";
            this.tbnm_filterByID.pText3 = "";
            this.tbnm_filterByID.pType = TEditType.etText;
            this.tbnm_filterByID.Size = new System.Drawing.Size(172, 22);
            this.tbnm_filterByID.TabIndex = 0;
            this.tbnm_filterByID.Value = "";
            this.tbnm_filterByID.TextChanged += new System.EventHandler(this.tbnm_filterByID_TextChanged);
            this.tbnm_filterByID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbnm_filterByID_KeyDown);
            // 
            // pToolStrip3
            // 
            this.pToolStrip3.AutoSize = false;
            this.pToolStrip3.GradientBegin = System.Drawing.Color.LightGray;
            this.pToolStrip3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip3.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip3.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewSubGroup,
            this.btnNewGroup,
            this.btnEditGroup,
            this.btnGroupImages,
            this.btnDeleteGroup,
            this.btnRefreshGroup});
            this.pToolStrip3.Location = new System.Drawing.Point(3, 24);
            this.pToolStrip3.Name = "pToolStrip3";
            this.pToolStrip3.Padding = new System.Windows.Forms.Padding(0);
            this.pToolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip3.Size = new System.Drawing.Size(241, 30);
            this.pToolStrip3.TabIndex = 113;
            this.pToolStrip3.Text = "pToolStrip3";
            // 
            // btnNewSubGroup
            // 
            this.btnNewSubGroup.Image = global::ima.Properties.Resources.document_new;
            this.btnNewSubGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewSubGroup.Name = "btnNewSubGroup";
            this.btnNewSubGroup.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnNewSubGroup.Size = new System.Drawing.Size(40, 27);
            this.btnNewSubGroup.ToolTipText = "Create new subgroup";
            this.btnNewSubGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // btnNewGroup
            // 
            this.btnNewGroup.Image = global::ima.Properties.Resources.document_add;
            this.btnNewGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnNewGroup.Size = new System.Drawing.Size(40, 27);
            this.btnNewGroup.ToolTipText = "Create group";
            this.btnNewGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // btnEditGroup
            // 
            this.btnEditGroup.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEditGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditGroup.Name = "btnEditGroup";
            this.btnEditGroup.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnEditGroup.Size = new System.Drawing.Size(40, 27);
            this.btnEditGroup.ToolTipText = "Edit group";
            this.btnEditGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // btnGroupImages
            // 
            this.btnGroupImages.Image = global::ima.Properties.Resources.photo_scenery;
            this.btnGroupImages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGroupImages.Name = "btnGroupImages";
            this.btnGroupImages.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnGroupImages.Size = new System.Drawing.Size(40, 27);
            this.btnGroupImages.ToolTipText = "Edit";
            this.btnGroupImages.Click += new System.EventHandler(this.btnGroupImages_Click);
            // 
            // btnDeleteGroup
            // 
            this.btnDeleteGroup.Image = global::ima.Properties.Resources.document_delete;
            this.btnDeleteGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteGroup.Name = "btnDeleteGroup";
            this.btnDeleteGroup.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDeleteGroup.Size = new System.Drawing.Size(40, 27);
            this.btnDeleteGroup.ToolTipText = "Remove group";
            this.btnDeleteGroup.Click += new System.EventHandler(this.btnDeleteGroup_Click);
            // 
            // btnRefreshGroup
            // 
            this.btnRefreshGroup.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefreshGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshGroup.Name = "btnRefreshGroup";
            this.btnRefreshGroup.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRefreshGroup.Size = new System.Drawing.Size(40, 27);
            this.btnRefreshGroup.ToolTipText = "Refresh";
            this.btnRefreshGroup.Click += new System.EventHandler(this.btnRefreshGroup_Click);
            // 
            // pnlGroupsTitle
            // 
            this.pnlGroupsTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlGroupsTitle.Controls.Add(this.lblGroupsTitle);
            this.pnlGroupsTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGroupsTitle.GradientEndColor = System.Drawing.Color.WhiteSmoke;
            this.pnlGroupsTitle.GradientStartColor = System.Drawing.Color.LightGray;
            this.pnlGroupsTitle.Location = new System.Drawing.Point(3, 3);
            this.pnlGroupsTitle.Name = "pnlGroupsTitle";
            this.pnlGroupsTitle.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.pnlGroupsTitle.Size = new System.Drawing.Size(241, 21);
            this.pnlGroupsTitle.TabIndex = 111;
            // 
            // lblGroupsTitle
            // 
            this.lblGroupsTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupsTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGroupsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupsTitle.ForeColor = System.Drawing.Color.Gray;
            this.lblGroupsTitle.Int1 = 0;
            this.lblGroupsTitle.Location = new System.Drawing.Point(3, 3);
            this.lblGroupsTitle.Name = "lblGroupsTitle";
            this.lblGroupsTitle.pText1 = "";
            this.lblGroupsTitle.pText2 = "";
            this.lblGroupsTitle.pText3 = "";
            this.lblGroupsTitle.Size = new System.Drawing.Size(235, 15);
            this.lblGroupsTitle.TabIndex = 0;
            this.lblGroupsTitle.Text = "Groups";
            this.lblGroupsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGroupsTitle.UseCompatibleTextRendering = true;
            // 
            // ucItems
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.pnlItems);
            this.Controls.Add(this.splGroups);
            this.Controls.Add(this.pnlGroups);
            this.Name = "ucItems";
            this.Size = new System.Drawing.Size(1104, 564);
            this.Load += new System.EventHandler(this.ucItems_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucItems_KeyDown);
            this.pnlItems.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.cpItemFilter.ResumeLayout(false);
            this.cpItemFilter.PerformLayout();
            this.pnlItemsToolStrip.ResumeLayout(false);
            this.pnlItemsToolStrip.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.pnlItemsTitle.ResumeLayout(false);
            this.pnlGroups.ResumeLayout(false);
            this.pnlTree.ResumeLayout(false);
            this.pnlGroupImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbGroupImage)).EndInit();
            this.cpGroupFilter.ResumeLayout(false);
            this.cpGroupFilter.PerformLayout();
            this.pToolStrip3.ResumeLayout(false);
            this.pToolStrip3.PerformLayout();
            this.pnlGroupsTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private pComponents.pPanel pnlGroups;
        private System.Windows.Forms.TreeView tvGroups;
        private pComponents.pToolStrip pToolStrip3;
        private System.Windows.Forms.ToolStripButton btnNewSubGroup;
        private pComponents.pPanel pnlGroupsTitle;
        private pComponents.pLabel lblGroupsTitle;
        private pComponents.pSplitter splGroups;
        private pComponents.pPanel pnlItems;
        public pComponents.pDBGridViewSpecial_Ima2 grd;
        private pComponents.pPanel pnlItemsToolStrip;
        private pComponents.pToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private pComponents.pPanel pnlItemsTitle;
        private pComponents.pLabel lblItemsTitle;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnRefreshGroup;
        public pComponents.pDBGridSettings grsWhiteWhite;
        private System.Windows.Forms.Panel pnlGrid;
        private System.Windows.Forms.Panel pnlGridSeparator;
        private pComponents.pPanel pnlTree;
        private pComponents.pPanel pnlTreeSpacer;
        private System.Windows.Forms.ToolStripButton btnDuplicate;
        private System.Windows.Forms.ToolStripSeparator tssSeparator3;
        private System.Windows.Forms.ToolStripButton btnHistory;
        private System.Windows.Forms.ToolStripSeparator tssSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton ddbExport;
        private System.Windows.Forms.ToolStripMenuItem miBarcodes;
        private System.Windows.Forms.ToolStripSeparator tssSeparator1;
        private System.Windows.Forms.ToolStripButton btnCopyWithData;
        private System.Windows.Forms.ToolStripMenuItem miItemLabels;
        private pComponents.pCollapsePanel cpItemFilter;
        private pComponents.pButton btnDisplay;
        private pComponents.pLabel lblItemName;
        private pComponents.pTextBox tbnm_filterByItemName;
        private pComponents.pCheckBox cbOnlyMainBar;
        private pComponents.pCollapsePanel cpGroupFilter;
        private pComponents.pButton btnShowGroupItems;
        private pComponents.pTextBox tbnm_filterByID;
        private pComponents.pButton btnFindNextGroup;
        private System.Windows.Forms.ToolStripButton btnGroupImages;
        private pComponents.pPanel pnlGroupImage;
        private pComponents.pPictureBox pbGroupImage;
        private pComponents.pSplitter splGroupImage;
        private System.Windows.Forms.ToolStripButton btnFixedPrices;
        public System.Windows.Forms.ToolStripButton btnNewGroup;
        public System.Windows.Forms.ToolStripButton btnEditGroup;
        public System.Windows.Forms.ToolStripButton btnDeleteGroup;
        private pComponents.pLabel lblFilterValue;
        private pComponents.pLabel lblFilterColumn;
        private pComponents.pTextBox tbFilterValue;
        private pComponents.pComboBox cbFilterColumn;
        private pComponents.pCheckBox cbnm_filterGroupItems;
    }
}

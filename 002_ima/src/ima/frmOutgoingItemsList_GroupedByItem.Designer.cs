namespace ima
{
    partial class frmOutgoingItemsList_GroupedByItem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutgoingItemsList_GroupedByItem));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.pnlMain = new pComponents.pPanel();
            this.pnlGrid = new pComponents.pPanel();
            this.tlpGrid = new pComponents.pTableLayoutPanel();
            this.pnlSums = new pComponents.pPanel();
            this.tlpSums = new pComponents.pTableLayoutPanel();
            this.lblOUT = new pComponents.pLabel();
            this.lblIN = new pComponents.pLabel();
            this.lblREST = new pComponents.pLabel();
            this.pnlGridInner = new pComponents.pPanel();
            this.grdMain = new pComponents.pDBGridViewSpecial_Ima2();
            this.lblInfo = new pComponents.pLabel();
            this.pnlSpacer = new pComponents.pPanel();
            this.cpnFilter = new pComponents.pCollapsePanel();
            this.chbZeroQty = new System.Windows.Forms.CheckBox();
            this.chbWHOffer = new System.Windows.Forms.CheckBox();
            this.chbOnlyActiveItems = new System.Windows.Forms.CheckBox();
            this.chbServiceOrders = new System.Windows.Forms.CheckBox();
            this.txbItemName = new System.Windows.Forms.TextBox();
            this.lblItemName = new pComponents.pLabel();
            this.chbAddDPS11 = new System.Windows.Forms.CheckBox();
            this.chbShowCancelled = new System.Windows.Forms.CheckBox();
            this.chbWHselect1 = new System.Windows.Forms.CheckBox();
            this.btnWarehouseSelect = new pComponents.pToolButton();
            this.chbWHselect2 = new System.Windows.Forms.CheckBox();
            this.lblWarehouse = new pComponents.pLabel();
            this.cbxWarehouse = new pComponents.pComboBox();
            this.txbItemCode = new System.Windows.Forms.TextBox();
            this.lblItemCode = new pComponents.pLabel();
            this.txbPartner = new System.Windows.Forms.TextBox();
            this.lblPartner = new pComponents.pLabel();
            this.txbDocument = new System.Windows.Forms.TextBox();
            this.lblDocument = new pComponents.pLabel();
            this.dtpTo = new pComponents.pSpecialDateTimePicker();
            this.dtpFrom = new pComponents.pSpecialDateTimePicker();
            this.lblDate = new pComponents.pLabel();
            this.lblWarehouse1 = new pComponents.pLabel();
            this.cbxWarehouse1 = new pComponents.pComboBox();
            this.toolStrip1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.tlpGrid.SuspendLayout();
            this.pnlSums.SuspendLayout();
            this.tlpSums.SuspendLayout();
            this.pnlGridInner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.cpnFilter.SuspendLayout();
            this.SuspendLayout();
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
            // toolStrip1
            // 
            this.toolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1014, 31);
            this.toolStrip1.TabIndex = 29;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::ima.Properties.Resources.Refresh;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripButton1.Size = new System.Drawing.Size(109, 20);
            this.toolStripButton1.Text = "Refresh (F2)";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlGrid);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.cpnFilter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(1014, 596);
            this.pnlMain.TabIndex = 31;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.tlpGrid);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlGrid.Location = new System.Drawing.Point(5, 223);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(1004, 368);
            this.pnlGrid.TabIndex = 7;
            // 
            // tlpGrid
            // 
            this.tlpGrid.ColumnCount = 1;
            this.tlpGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGrid.Controls.Add(this.pnlSums, 0, 2);
            this.tlpGrid.Controls.Add(this.pnlGridInner, 0, 0);
            this.tlpGrid.Controls.Add(this.lblInfo, 0, 1);
            this.tlpGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGrid.Location = new System.Drawing.Point(0, 0);
            this.tlpGrid.Name = "tlpGrid";
            this.tlpGrid.RowCount = 3;
            this.tlpGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGrid.Size = new System.Drawing.Size(1004, 368);
            this.tlpGrid.TabIndex = 0;
            // 
            // pnlSums
            // 
            this.pnlSums.Controls.Add(this.tlpSums);
            this.pnlSums.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSums.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlSums.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlSums.Location = new System.Drawing.Point(3, 351);
            this.pnlSums.Name = "pnlSums";
            this.pnlSums.Size = new System.Drawing.Size(998, 14);
            this.pnlSums.TabIndex = 4;
            // 
            // tlpSums
            // 
            this.tlpSums.ColumnCount = 3;
            this.tlpSums.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSums.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSums.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSums.Controls.Add(this.lblOUT, 0, 0);
            this.tlpSums.Controls.Add(this.lblIN, 1, 0);
            this.tlpSums.Controls.Add(this.lblREST, 2, 0);
            this.tlpSums.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSums.Location = new System.Drawing.Point(0, 0);
            this.tlpSums.Name = "tlpSums";
            this.tlpSums.RowCount = 1;
            this.tlpSums.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSums.Size = new System.Drawing.Size(998, 14);
            this.tlpSums.TabIndex = 0;
            // 
            // lblOUT
            // 
            this.lblOUT.AutoSize = true;
            this.lblOUT.Int1 = 0;
            this.lblOUT.Location = new System.Drawing.Point(3, 0);
            this.lblOUT.Name = "lblOUT";
            this.lblOUT.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.lblOUT.pText1 = "";
            this.lblOUT.pText2 = "";
            this.lblOUT.pText3 = "";
            this.lblOUT.Size = new System.Drawing.Size(127, 18);
            this.lblOUT.TabIndex = 0;
            this.lblOUT.Text = "lblOUT";
            this.lblOUT.UseCompatibleTextRendering = true;
            // 
            // lblIN
            // 
            this.lblIN.AutoSize = true;
            this.lblIN.Int1 = 0;
            this.lblIN.Location = new System.Drawing.Point(136, 0);
            this.lblIN.Name = "lblIN";
            this.lblIN.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.lblIN.pText1 = "";
            this.lblIN.pText2 = "";
            this.lblIN.pText3 = "";
            this.lblIN.Size = new System.Drawing.Size(106, 18);
            this.lblIN.TabIndex = 1;
            this.lblIN.Text = "lblIN";
            this.lblIN.UseCompatibleTextRendering = true;
            // 
            // lblREST
            // 
            this.lblREST.AutoSize = true;
            this.lblREST.Int1 = 0;
            this.lblREST.Location = new System.Drawing.Point(248, 0);
            this.lblREST.Name = "lblREST";
            this.lblREST.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.lblREST.pText1 = "";
            this.lblREST.pText2 = "";
            this.lblREST.pText3 = "";
            this.lblREST.Size = new System.Drawing.Size(76, 18);
            this.lblREST.TabIndex = 2;
            this.lblREST.Text = "lblREST";
            this.lblREST.UseCompatibleTextRendering = true;
            // 
            // pnlGridInner
            // 
            this.pnlGridInner.Controls.Add(this.grdMain);
            this.pnlGridInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGridInner.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlGridInner.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlGridInner.Location = new System.Drawing.Point(3, 3);
            this.pnlGridInner.Name = "pnlGridInner";
            this.pnlGridInner.Size = new System.Drawing.Size(998, 312);
            this.pnlGridInner.TabIndex = 1;
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.BackgroundColor = System.Drawing.Color.Silver;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMain.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            defaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMain.DefaultCellStyle = defaultCellStyle;
            this.grdMain.DisplayBlobRectangle = true;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.GridSettings = this.grs;
            this.grdMain.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdMain.HiddenFields")));
            this.grdMain.HideFieldsSetAsHidden = true;
            this.grdMain.Language = null;
            this.grdMain.Location = new System.Drawing.Point(0, 0);
            this.grdMain.MenuImageList = null;
            this.grdMain.MultiSelect = false;
            this.grdMain.Name = "grdMain";
            this.grdMain.NoOrderFields = null;
            this.grdMain.OrderingColumnDiffColor = true;
            this.grdMain.ReadOnly = true;
            this.grdMain.RowTemplate.Height = 17;
            this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.ShowChecks = false;
            this.grdMain.ShowColProp = true;
            this.grdMain.ShowExport = true;
            this.grdMain.ShowZeros = true;
            this.grdMain.Size = new System.Drawing.Size(998, 312);
            this.grdMain.StandardTab = true;
            this.grdMain.TabIndex = 7;
            this.grdMain.WrapTitle = false;
            this.grdMain.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grdMain_pOnPropChangeClick);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Int1 = 0;
            this.lblInfo.Location = new System.Drawing.Point(3, 318);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.pText1 = "";
            this.lblInfo.pText2 = "";
            this.lblInfo.pText3 = "";
            this.lblInfo.Size = new System.Drawing.Size(998, 30);
            this.lblInfo.TabIndex = 2;
            this.lblInfo.Text = "Info";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfo.UseCompatibleTextRendering = true;
            this.lblInfo.Visible = false;
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlSpacer.Location = new System.Drawing.Point(5, 218);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(1004, 5);
            this.pnlSpacer.TabIndex = 5;
            // 
            // cpnFilter
            // 
            this.cpnFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpnFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpnFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpnFilter.Controls.Add(this.lblWarehouse1);
            this.cpnFilter.Controls.Add(this.cbxWarehouse1);
            this.cpnFilter.Controls.Add(this.chbZeroQty);
            this.cpnFilter.Controls.Add(this.chbWHOffer);
            this.cpnFilter.Controls.Add(this.chbOnlyActiveItems);
            this.cpnFilter.Controls.Add(this.chbServiceOrders);
            this.cpnFilter.Controls.Add(this.txbItemName);
            this.cpnFilter.Controls.Add(this.lblItemName);
            this.cpnFilter.Controls.Add(this.chbAddDPS11);
            this.cpnFilter.Controls.Add(this.chbShowCancelled);
            this.cpnFilter.Controls.Add(this.chbWHselect1);
            this.cpnFilter.Controls.Add(this.btnWarehouseSelect);
            this.cpnFilter.Controls.Add(this.chbWHselect2);
            this.cpnFilter.Controls.Add(this.lblWarehouse);
            this.cpnFilter.Controls.Add(this.cbxWarehouse);
            this.cpnFilter.Controls.Add(this.txbItemCode);
            this.cpnFilter.Controls.Add(this.lblItemCode);
            this.cpnFilter.Controls.Add(this.txbPartner);
            this.cpnFilter.Controls.Add(this.lblPartner);
            this.cpnFilter.Controls.Add(this.txbDocument);
            this.cpnFilter.Controls.Add(this.lblDocument);
            this.cpnFilter.Controls.Add(this.dtpTo);
            this.cpnFilter.Controls.Add(this.dtpFrom);
            this.cpnFilter.Controls.Add(this.lblDate);
            this.cpnFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnFilter.FullHeight = 163;
            this.cpnFilter.FullWidth = 200;
            this.cpnFilter.Int1 = 0;
            this.cpnFilter.Int2 = 0;
            this.cpnFilter.Int3 = 0;
            this.cpnFilter.Int4 = 0;
            this.cpnFilter.Location = new System.Drawing.Point(5, 5);
            this.cpnFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpnFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpnFilter.Name = "cpnFilter";
            this.cpnFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpnFilter.Size = new System.Drawing.Size(1004, 213);
            this.cpnFilter.Str1 = null;
            this.cpnFilter.Str2 = null;
            this.cpnFilter.Str3 = null;
            this.cpnFilter.Str4 = null;
            this.cpnFilter.TabIndex = 2;
            this.cpnFilter.Title = "Filter";
            this.cpnFilter.TitleAntiAlias = false;
            this.cpnFilter.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpnFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.cpnFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cpnFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // chbZeroQty
            // 
            this.chbZeroQty.AutoSize = true;
            this.chbZeroQty.Location = new System.Drawing.Point(617, 134);
            this.chbZeroQty.Name = "chbZeroQty";
            this.chbZeroQty.Size = new System.Drawing.Size(149, 19);
            this.chbZeroQty.TabIndex = 158;
            this.chbZeroQty.Text = "Only items in stock";
            this.chbZeroQty.UseVisualStyleBackColor = true;
            // 
            // chbWHOffer
            // 
            this.chbWHOffer.AutoSize = true;
            this.chbWHOffer.Location = new System.Drawing.Point(298, 188);
            this.chbWHOffer.Name = "chbWHOffer";
            this.chbWHOffer.Size = new System.Drawing.Size(185, 19);
            this.chbWHOffer.TabIndex = 157;
            this.chbWHOffer.Text = "Only items from offer orders";
            this.chbWHOffer.UseVisualStyleBackColor = true;
            // 
            // chbOnlyActiveItems
            // 
            this.chbOnlyActiveItems.AutoSize = true;
            this.chbOnlyActiveItems.Location = new System.Drawing.Point(7, 188);
            this.chbOnlyActiveItems.Name = "chbOnlyActiveItems";
            this.chbOnlyActiveItems.Size = new System.Drawing.Size(176, 19);
            this.chbOnlyActiveItems.TabIndex = 156;
            this.chbOnlyActiveItems.Text = "Only active items";
            this.chbOnlyActiveItems.UseVisualStyleBackColor = true;
            // 
            // chbServiceOrders
            // 
            this.chbServiceOrders.AutoSize = true;
            this.chbServiceOrders.Location = new System.Drawing.Point(617, 114);
            this.chbServiceOrders.Name = "chbServiceOrders";
            this.chbServiceOrders.Size = new System.Drawing.Size(183, 19);
            this.chbServiceOrders.TabIndex = 155;
            this.chbServiceOrders.Text = "Only items from service orders";
            this.chbServiceOrders.UseVisualStyleBackColor = true;
            // 
            // txbItemName
            // 
            this.txbItemName.Location = new System.Drawing.Point(442, 52);
            this.txbItemName.Name = "txbItemName";
            this.txbItemName.Size = new System.Drawing.Size(169, 21);
            this.txbItemName.TabIndex = 154;
            // 
            // lblItemName
            // 
            this.lblItemName.Int1 = 0;
            this.lblItemName.Location = new System.Drawing.Point(442, 33);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.pText1 = "";
            this.lblItemName.pText2 = "";
            this.lblItemName.pText3 = "";
            this.lblItemName.Size = new System.Drawing.Size(121, 17);
            this.lblItemName.TabIndex = 153;
            this.lblItemName.Text = "Item name";
            this.lblItemName.UseCompatibleTextRendering = true;
            // 
            // chbAddDPS11
            // 
            this.chbAddDPS11.AutoSize = true;
            this.chbAddDPS11.Location = new System.Drawing.Point(617, 52);
            this.chbAddDPS11.Name = "chbAddDPS11";
            this.chbAddDPS11.Size = new System.Drawing.Size(293, 19);
            this.chbAddDPS11.TabIndex = 150;
            this.chbAddDPS11.Text = "Include stock movement delivery notes";
            this.chbAddDPS11.UseVisualStyleBackColor = true;
            // 
            // chbShowCancelled
            // 
            this.chbShowCancelled.AutoSize = true;
            this.chbShowCancelled.Location = new System.Drawing.Point(617, 33);
            this.chbShowCancelled.Name = "chbShowCancelled";
            this.chbShowCancelled.Size = new System.Drawing.Size(190, 19);
            this.chbShowCancelled.TabIndex = 149;
            this.chbShowCancelled.Text = "Show cancelled documents";
            this.chbShowCancelled.UseVisualStyleBackColor = true;
            // 
            // chbWHselect1
            // 
            this.chbWHselect1.AutoSize = true;
            this.chbWHselect1.Location = new System.Drawing.Point(617, 92);
            this.chbWHselect1.Name = "chbWHselect1";
            this.chbWHselect1.Size = new System.Drawing.Size(169, 19);
            this.chbWHselect1.TabIndex = 148;
            this.chbWHselect1.Text = "Show closed warehouses";
            this.chbWHselect1.UseVisualStyleBackColor = true;
            // 
            // btnWarehouseSelect
            // 
            this.btnWarehouseSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnWarehouseSelect.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnWarehouseSelect.Checked = false;
            this.btnWarehouseSelect.Down = false;
            this.btnWarehouseSelect.FlatAppearance.BorderSize = 0;
            this.btnWarehouseSelect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnWarehouseSelect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnWarehouseSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWarehouseSelect.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnWarehouseSelect.FormNameToStart = "";
            this.btnWarehouseSelect.Image = global::ima.Properties.Resources.doc_view_30;
            this.btnWarehouseSelect.Location = new System.Drawing.Point(215, 146);
            this.btnWarehouseSelect.Name = "btnWarehouseSelect";
            this.btnWarehouseSelect.RightName = "";
            this.btnWarehouseSelect.Size = new System.Drawing.Size(32, 32);
            this.btnWarehouseSelect.TabIndex = 147;
            this.btnWarehouseSelect.UseVisualStyleBackColor = false;
            this.btnWarehouseSelect.Click += new System.EventHandler(this.btnWarehouseSelect_Click);
            // 
            // chbWHselect2
            // 
            this.chbWHselect2.AutoSize = true;
            this.chbWHselect2.Location = new System.Drawing.Point(617, 73);
            this.chbWHselect2.Name = "chbWHselect2";
            this.chbWHselect2.Size = new System.Drawing.Size(153, 19);
            this.chbWHselect2.TabIndex = 146;
            this.chbWHselect2.Text = "Display found warehouses";
            this.chbWHselect2.UseVisualStyleBackColor = true;
            this.chbWHselect2.CheckedChanged += new System.EventHandler(this.chbWHselect2_CheckedChanged);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Int1 = 0;
            this.lblWarehouse.Location = new System.Drawing.Point(7, 135);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.pText1 = "";
            this.lblWarehouse.pText2 = "";
            this.lblWarehouse.pText3 = "";
            this.lblWarehouse.Size = new System.Drawing.Size(191, 17);
            this.lblWarehouse.TabIndex = 145;
            this.lblWarehouse.Text = "Warehouse";
            this.lblWarehouse.UseCompatibleTextRendering = true;
            // 
            // cbxWarehouse
            // 
            this.cbxWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxWarehouse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWarehouse.FormattingEnabled = true;
            this.cbxWarehouse.Location = new System.Drawing.Point(7, 154);
            this.cbxWarehouse.Name = "cbxWarehouse";
            this.cbxWarehouse.SearchValueResetInterval = 2000D;
            this.cbxWarehouse.Size = new System.Drawing.Size(202, 22);
            this.cbxWarehouse.TabIndex = 144;
            this.cbxWarehouse.TranslateIt = true;
            // 
            // txbItemCode
            // 
            this.txbItemCode.Location = new System.Drawing.Point(272, 52);
            this.txbItemCode.Name = "txbItemCode";
            this.txbItemCode.Size = new System.Drawing.Size(164, 21);
            this.txbItemCode.TabIndex = 143;
            // 
            // lblItemCode
            // 
            this.lblItemCode.Int1 = 0;
            this.lblItemCode.Location = new System.Drawing.Point(272, 33);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.pText1 = "";
            this.lblItemCode.pText2 = "";
            this.lblItemCode.pText3 = "";
            this.lblItemCode.Size = new System.Drawing.Size(121, 17);
            this.lblItemCode.TabIndex = 142;
            this.lblItemCode.Text = "Item code";
            this.lblItemCode.UseCompatibleTextRendering = true;
            // 
            // txbPartner
            // 
            this.txbPartner.Location = new System.Drawing.Point(190, 103);
            this.txbPartner.Name = "txbPartner";
            this.txbPartner.Size = new System.Drawing.Size(175, 21);
            this.txbPartner.TabIndex = 141;
            // 
            // lblPartner
            // 
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(190, 84);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(121, 17);
            this.lblPartner.TabIndex = 140;
            this.lblPartner.Text = "Partner";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // txbDocument
            // 
            this.txbDocument.Location = new System.Drawing.Point(7, 103);
            this.txbDocument.Name = "txbDocument";
            this.txbDocument.Size = new System.Drawing.Size(175, 21);
            this.txbDocument.TabIndex = 139;
            // 
            // lblDocument
            // 
            this.lblDocument.Int1 = 0;
            this.lblDocument.Location = new System.Drawing.Point(7, 84);
            this.lblDocument.Name = "lblDocument";
            this.lblDocument.pText1 = "";
            this.lblDocument.pText2 = "";
            this.lblDocument.pText3 = "";
            this.lblDocument.Size = new System.Drawing.Size(121, 17);
            this.lblDocument.TabIndex = 138;
            this.lblDocument.Text = "Document";
            this.lblDocument.UseCompatibleTextRendering = true;
            // 
            // dtpTo
            // 
            this.dtpTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpTo.Location = new System.Drawing.Point(134, 52);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(121, 22);
            this.dtpTo.TabIndex = 137;
            this.dtpTo.UseShortTimeFormat = false;
            this.dtpTo.Value = -1;
            // 
            // dtpFrom
            // 
            this.dtpFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpFrom.Location = new System.Drawing.Point(7, 52);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(121, 22);
            this.dtpFrom.TabIndex = 136;
            this.dtpFrom.UseShortTimeFormat = false;
            this.dtpFrom.Value = -1;
            // 
            // lblDate
            // 
            this.lblDate.Int1 = 0;
            this.lblDate.Location = new System.Drawing.Point(7, 33);
            this.lblDate.Name = "lblDate";
            this.lblDate.pText1 = "";
            this.lblDate.pText2 = "";
            this.lblDate.pText3 = "";
            this.lblDate.Size = new System.Drawing.Size(121, 17);
            this.lblDate.TabIndex = 135;
            this.lblDate.Text = "Date";
            this.lblDate.UseCompatibleTextRendering = true;
            // 
            // lblWarehouse1
            // 
            this.lblWarehouse1.Int1 = 0;
            this.lblWarehouse1.Location = new System.Drawing.Point(298, 133);
            this.lblWarehouse1.Name = "lblWarehouse1";
            this.lblWarehouse1.pText1 = "";
            this.lblWarehouse1.pText2 = "";
            this.lblWarehouse1.pText3 = "";
            this.lblWarehouse1.Size = new System.Drawing.Size(298, 17);
            this.lblWarehouse1.TabIndex = 160;
            this.lblWarehouse1.Text = "Target warehouse";
            this.lblWarehouse1.UseCompatibleTextRendering = true;
            // 
            // cbxWarehouse1
            // 
            this.cbxWarehouse1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxWarehouse1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxWarehouse1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxWarehouse1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWarehouse1.FormattingEnabled = true;
            this.cbxWarehouse1.Location = new System.Drawing.Point(298, 152);
            this.cbxWarehouse1.Name = "cbxWarehouse1";
            this.cbxWarehouse1.SearchValueResetInterval = 2000D;
            this.cbxWarehouse1.Size = new System.Drawing.Size(313, 22);
            this.cbxWarehouse1.TabIndex = 159;
            this.cbxWarehouse1.TranslateIt = true;
            // 
            // frmOutgoingItemsList_GroupedByItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 627);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmOutgoingItemsList_GroupedByItem";
            this.Text = "Outgoing items grouped by item";
            this.Load += new System.EventHandler(this.frmOutgoingItemsList_GroupedByItem_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOutgoingItemsList_GroupedByItem_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            this.tlpGrid.ResumeLayout(false);
            this.tlpGrid.PerformLayout();
            this.pnlSums.ResumeLayout(false);
            this.tlpSums.ResumeLayout(false);
            this.tlpSums.PerformLayout();
            this.pnlGridInner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.cpnFilter.ResumeLayout(false);
            this.cpnFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pComponents.pToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlGrid;
        private pComponents.pTableLayoutPanel tlpGrid;
        private pComponents.pPanel pnlGridInner;
        private pComponents.pDBGridViewSpecial_Ima2 grdMain;
        private pComponents.pLabel lblInfo;
        private pComponents.pPanel pnlSpacer;
        private pComponents.pCollapsePanel cpnFilter;
        private System.Windows.Forms.CheckBox chbAddDPS11;
        private System.Windows.Forms.CheckBox chbShowCancelled;
        private System.Windows.Forms.CheckBox chbWHselect1;
        private pComponents.pToolButton btnWarehouseSelect;
        private System.Windows.Forms.CheckBox chbWHselect2;
        private pComponents.pLabel lblWarehouse;
        public pComponents.pComboBox cbxWarehouse;
        private System.Windows.Forms.TextBox txbItemCode;
        private pComponents.pLabel lblItemCode;
        private System.Windows.Forms.TextBox txbPartner;
        private pComponents.pLabel lblPartner;
        private System.Windows.Forms.TextBox txbDocument;
        private pComponents.pLabel lblDocument;
        private pComponents.pSpecialDateTimePicker dtpTo;
        private pComponents.pSpecialDateTimePicker dtpFrom;
        private pComponents.pLabel lblDate;
        private System.Windows.Forms.TextBox txbItemName;
        private pComponents.pLabel lblItemName;
        private pComponents.pPanel pnlSums;
        private pComponents.pTableLayoutPanel tlpSums;
        private pComponents.pLabel lblOUT;
        private pComponents.pLabel lblIN;
        private pComponents.pLabel lblREST;
        private System.Windows.Forms.CheckBox chbServiceOrders;
        private System.Windows.Forms.CheckBox chbWHOffer;
        private System.Windows.Forms.CheckBox chbOnlyActiveItems;
        private System.Windows.Forms.CheckBox chbZeroQty;
        private pComponents.pLabel lblWarehouse1;
        public pComponents.pComboBox cbxWarehouse1;
    }
}

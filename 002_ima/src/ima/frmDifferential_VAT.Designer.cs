namespace ima
{
    partial class frmDifferential_VAT
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDifferential_VAT));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsbMain = new pComponents.pToolStrip();
            this.tsbDetail6_New = new System.Windows.Forms.ToolStripButton();
            this.tsbDetail6_Del = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.pnlMain = new pComponents.pPanel();
            this.pnlGrids = new pComponents.pPanel();
            this.splitContainer1 = new pComponents.pSplitContainer();
            this.pnlMainGrid = new pComponents.pPanel();
            this.dgrList = new pComponents.pDBGridViewSpecial_Ima2();
            this.tlpDetails = new pComponents.pTableLayoutPanel();
            this.pnlDetail = new pComponents.pPanel();
            this.lblTotalVat = new pComponents.pLabel();
            this.lblTotalTaxPayer = new pComponents.pLabel();
            this.lblTotalTaxable = new pComponents.pLabel();
            this.tsbDetail = new pComponents.pToolStrip();
            this.tsbDetail_Settings = new System.Windows.Forms.ToolStripButton();
            this.pnlDetail2 = new pComponents.pPanel();
            this.dgrList2 = new pComponents.pDBGridViewSpecial_Ima2();
            this.tsbDetail2 = new pComponents.pToolStrip();
            this.tsbDetail2_New = new System.Windows.Forms.ToolStripButton();
            this.tsbDetail2_Edit = new System.Windows.Forms.ToolStripButton();
            this.tsbDetail2_Del = new System.Windows.Forms.ToolStripButton();
            this.pnlDetail3 = new pComponents.pPanel();
            this.dgrList3 = new pComponents.pDBGridViewSpecial_Ima2();
            this.tsbDetail3 = new pComponents.pToolStrip();
            this.tsbDetail3_New = new System.Windows.Forms.ToolStripButton();
            this.tsbDetail3_Edit = new System.Windows.Forms.ToolStripButton();
            this.tsbDetail3_Del = new System.Windows.Forms.ToolStripButton();
            this.lblDetail2 = new pComponents.pLabel();
            this.lblDetail3 = new pComponents.pLabel();
            this.pnlSpacer = new pComponents.pPanel();
            this.cpnFilter = new pComponents.pCollapsePanel();
            this.lblDateTo = new pComponents.pLabel();
            this.lblDateFrom = new pComponents.pLabel();
            this.cleDateTo3 = new pComponents.pSpecialDateTimePicker();
            this.cleDateFrom3 = new pComponents.pSpecialDateTimePicker();
            this.tsbMain.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlGrids.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlMainGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrList)).BeginInit();
            this.tlpDetails.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            this.tsbDetail.SuspendLayout();
            this.pnlDetail2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrList2)).BeginInit();
            this.tsbDetail2.SuspendLayout();
            this.pnlDetail3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrList3)).BeginInit();
            this.tsbDetail3.SuspendLayout();
            this.cpnFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // grs
            // 
            this.grs.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // grsWhite
            // 
            this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            // 
            // tsbMain
            // 
            this.tsbMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsbMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsbMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsbMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsbMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsbMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDetail6_New,
            this.tsbDetail6_Del,
            this.toolStripSeparator1,
            this.tsbRefresh});
            this.tsbMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsbMain.Location = new System.Drawing.Point(0, 0);
            this.tsbMain.Name = "tsbMain";
            this.tsbMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsbMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsbMain.Size = new System.Drawing.Size(1012, 31);
            this.tsbMain.TabIndex = 15;
            this.tsbMain.Text = "tsbDetail";
            // 
            // tsbDetail6_New
            // 
            this.tsbDetail6_New.Image = global::ima.Properties.Resources.document_add;
            this.tsbDetail6_New.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDetail6_New.Name = "tsbDetail6_New";
            this.tsbDetail6_New.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbDetail6_New.Size = new System.Drawing.Size(71, 20);
            this.tsbDetail6_New.Text = "Novi";
            this.tsbDetail6_New.Click += new System.EventHandler(this.cmdInsert4_Click);
            // 
            // tsbDetail6_Del
            // 
            this.tsbDetail6_Del.Image = global::ima.Properties.Resources.document_delete;
            this.tsbDetail6_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDetail6_Del.Name = "tsbDetail6_Del";
            this.tsbDetail6_Del.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbDetail6_Del.Size = new System.Drawing.Size(80, 20);
            this.tsbDetail6_Del.Text = "Obriši";
            this.tsbDetail6_Del.Click += new System.EventHandler(this.cmdDelete6_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbRefresh.Size = new System.Drawing.Size(109, 20);
            this.tsbRefresh.Text = "Prikaži (F2)";
            this.tsbRefresh.Click += new System.EventHandler(this.cmdShowVat_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlGrids);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.cpnFilter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(1012, 612);
            this.pnlMain.TabIndex = 16;
            // 
            // pnlGrids
            // 
            this.pnlGrids.Controls.Add(this.splitContainer1);
            this.pnlGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrids.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGrids.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGrids.Location = new System.Drawing.Point(5, 93);
            this.pnlGrids.Name = "pnlGrids";
            this.pnlGrids.Size = new System.Drawing.Size(1002, 514);
            this.pnlGrids.TabIndex = 9;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pnlMainGrid);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tlpDetails);
            this.splitContainer1.Size = new System.Drawing.Size(1002, 514);
            this.splitContainer1.SplitterDistance = 620;
            this.splitContainer1.TabIndex = 4;
            // 
            // pnlMainGrid
            // 
            this.pnlMainGrid.Controls.Add(this.dgrList);
            this.pnlMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMainGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMainGrid.Location = new System.Drawing.Point(0, 0);
            this.pnlMainGrid.Name = "pnlMainGrid";
            this.pnlMainGrid.Size = new System.Drawing.Size(620, 514);
            this.pnlMainGrid.TabIndex = 3;
            // 
            // dgrList
            // 
            this.dgrList.AllowUserToAddRows = false;
            this.dgrList.AllowUserToDeleteRows = false;
            this.dgrList.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrList.DisplayBlobRectangle = true;
            this.dgrList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrList.GridSettings = this.grsWhite;
            this.dgrList.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgrList.HiddenFields")));
            this.dgrList.HideFieldsSetAsHidden = true;
            this.dgrList.Language = null;
            this.dgrList.Location = new System.Drawing.Point(0, 0);
            this.dgrList.MenuImageList = null;
            this.dgrList.MultiSelect = false;
            this.dgrList.Name = "dgrList";
            this.dgrList.OrderingColumnDiffColor = false;
            this.dgrList.ReadOnly = true;
            this.dgrList.RowTemplate.Height = 17;
            this.dgrList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrList.ShowChecks = false;
            this.dgrList.ShowColProp = true;
            this.dgrList.ShowExport = true;
            this.dgrList.ShowZeros = false;
            this.dgrList.Size = new System.Drawing.Size(620, 514);
            this.dgrList.StandardTab = true;
            this.dgrList.TabIndex = 6;
            this.dgrList.WrapTitle = false;
            // 
            // tlpDetails
            // 
            this.tlpDetails.ColumnCount = 1;
            this.tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDetails.Controls.Add(this.pnlDetail, 0, 0);
            this.tlpDetails.Controls.Add(this.pnlDetail2, 0, 2);
            this.tlpDetails.Controls.Add(this.pnlDetail3, 0, 4);
            this.tlpDetails.Controls.Add(this.lblDetail2, 0, 1);
            this.tlpDetails.Controls.Add(this.lblDetail3, 0, 3);
            this.tlpDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDetails.Location = new System.Drawing.Point(0, 0);
            this.tlpDetails.Name = "tlpDetails";
            this.tlpDetails.RowCount = 5;
            this.tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDetails.Size = new System.Drawing.Size(378, 514);
            this.tlpDetails.TabIndex = 0;
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.lblTotalVat);
            this.pnlDetail.Controls.Add(this.lblTotalTaxPayer);
            this.pnlDetail.Controls.Add(this.lblTotalTaxable);
            this.pnlDetail.Controls.Add(this.tsbDetail);
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetail.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDetail.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDetail.Location = new System.Drawing.Point(3, 3);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(372, 114);
            this.pnlDetail.TabIndex = 0;
            // 
            // lblTotalVat
            // 
            this.lblTotalVat.Int1 = 0;
            this.lblTotalVat.Location = new System.Drawing.Point(13, 61);
            this.lblTotalVat.Name = "lblTotalVat";
            this.lblTotalVat.pText1 = "";
            this.lblTotalVat.pText2 = "";
            this.lblTotalVat.pText3 = "";
            this.lblTotalVat.Size = new System.Drawing.Size(264, 17);
            this.lblTotalVat.TabIndex = 118;
            this.lblTotalVat.Text = "Porez ";
            this.lblTotalVat.UseCompatibleTextRendering = true;
            // 
            // lblTotalTaxPayer
            // 
            this.lblTotalTaxPayer.Int1 = 0;
            this.lblTotalTaxPayer.Location = new System.Drawing.Point(13, 86);
            this.lblTotalTaxPayer.Name = "lblTotalTaxPayer";
            this.lblTotalTaxPayer.pText1 = "";
            this.lblTotalTaxPayer.pText2 = "";
            this.lblTotalTaxPayer.pText3 = "";
            this.lblTotalTaxPayer.Size = new System.Drawing.Size(284, 17);
            this.lblTotalTaxPayer.TabIndex = 119;
            this.lblTotalTaxPayer.Text = "Poreski obveznik ";
            this.lblTotalTaxPayer.UseCompatibleTextRendering = true;
            // 
            // lblTotalTaxable
            // 
            this.lblTotalTaxable.Int1 = 0;
            this.lblTotalTaxable.Location = new System.Drawing.Point(12, 38);
            this.lblTotalTaxable.Name = "lblTotalTaxable";
            this.lblTotalTaxable.pText1 = "";
            this.lblTotalTaxable.pText2 = "";
            this.lblTotalTaxable.pText3 = "";
            this.lblTotalTaxable.Size = new System.Drawing.Size(274, 17);
            this.lblTotalTaxable.TabIndex = 117;
            this.lblTotalTaxable.Text = "Osnovica ";
            this.lblTotalTaxable.UseCompatibleTextRendering = true;
            // 
            // tsbDetail
            // 
            this.tsbDetail.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsbDetail.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsbDetail.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsbDetail.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsbDetail.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsbDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDetail_Settings});
            this.tsbDetail.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsbDetail.Location = new System.Drawing.Point(0, 0);
            this.tsbDetail.Name = "tsbDetail";
            this.tsbDetail.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsbDetail.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsbDetail.Size = new System.Drawing.Size(372, 31);
            this.tsbDetail.TabIndex = 14;
            this.tsbDetail.Text = "tsbDetail";
            this.tsbDetail.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsbDetail2_Click);
            // 
            // tsbDetail_Settings
            // 
            this.tsbDetail_Settings.Image = global::ima.Properties.Resources.Edit_new;
            this.tsbDetail_Settings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDetail_Settings.Name = "tsbDetail_Settings";
            this.tsbDetail_Settings.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbDetail_Settings.Size = new System.Drawing.Size(67, 20);
            this.tsbDetail_Settings.Text = "Izmeni";
            this.tsbDetail_Settings.Click += new System.EventHandler(this.cmdSettings_Click);
            // 
            // pnlDetail2
            // 
            this.pnlDetail2.Controls.Add(this.dgrList2);
            this.pnlDetail2.Controls.Add(this.tsbDetail2);
            this.pnlDetail2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetail2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDetail2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDetail2.Location = new System.Drawing.Point(3, 143);
            this.pnlDetail2.Name = "pnlDetail2";
            this.pnlDetail2.Size = new System.Drawing.Size(372, 171);
            this.pnlDetail2.TabIndex = 1;
            // 
            // dgrList2
            // 
            this.dgrList2.AllowUserToAddRows = false;
            this.dgrList2.AllowUserToDeleteRows = false;
            this.dgrList2.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrList2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgrList2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrList2.DisplayBlobRectangle = true;
            this.dgrList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrList2.GridSettings = this.grsWhite;
            this.dgrList2.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgrList2.HiddenFields")));
            this.dgrList2.HideFieldsSetAsHidden = true;
            this.dgrList2.Language = null;
            this.dgrList2.Location = new System.Drawing.Point(0, 31);
            this.dgrList2.MenuImageList = null;
            this.dgrList2.MultiSelect = false;
            this.dgrList2.Name = "dgrList2";
            this.dgrList2.OrderingColumnDiffColor = false;
            this.dgrList2.ReadOnly = true;
            this.dgrList2.RowTemplate.Height = 17;
            this.dgrList2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrList2.ShowChecks = false;
            this.dgrList2.ShowColProp = true;
            this.dgrList2.ShowExport = true;
            this.dgrList2.ShowZeros = false;
            this.dgrList2.Size = new System.Drawing.Size(372, 140);
            this.dgrList2.StandardTab = true;
            this.dgrList2.TabIndex = 15;
            this.dgrList2.WrapTitle = false;
            // 
            // tsbDetail2
            // 
            this.tsbDetail2.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsbDetail2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsbDetail2.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsbDetail2.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsbDetail2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsbDetail2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDetail2_New,
            this.tsbDetail2_Edit,
            this.tsbDetail2_Del});
            this.tsbDetail2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsbDetail2.Location = new System.Drawing.Point(0, 0);
            this.tsbDetail2.Name = "tsbDetail2";
            this.tsbDetail2.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsbDetail2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsbDetail2.Size = new System.Drawing.Size(372, 31);
            this.tsbDetail2.TabIndex = 14;
            this.tsbDetail2.Text = "tsbDetail";
            // 
            // tsbDetail2_New
            // 
            this.tsbDetail2_New.Image = global::ima.Properties.Resources.document_add;
            this.tsbDetail2_New.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDetail2_New.Name = "tsbDetail2_New";
            this.tsbDetail2_New.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbDetail2_New.Size = new System.Drawing.Size(71, 20);
            this.tsbDetail2_New.Text = "Novi";
            this.tsbDetail2_New.Click += new System.EventHandler(this.cmdInsert_Click);
            // 
            // tsbDetail2_Edit
            // 
            this.tsbDetail2_Edit.Image = global::ima.Properties.Resources.Edit_new;
            this.tsbDetail2_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDetail2_Edit.Name = "tsbDetail2_Edit";
            this.tsbDetail2_Edit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbDetail2_Edit.Size = new System.Drawing.Size(67, 20);
            this.tsbDetail2_Edit.Text = "Izmeni";
            this.tsbDetail2_Edit.Click += new System.EventHandler(this.cmdInsert_Click);
            // 
            // tsbDetail2_Del
            // 
            this.tsbDetail2_Del.Image = global::ima.Properties.Resources.document_delete;
            this.tsbDetail2_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDetail2_Del.Name = "tsbDetail2_Del";
            this.tsbDetail2_Del.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbDetail2_Del.Size = new System.Drawing.Size(80, 20);
            this.tsbDetail2_Del.Text = "Obriši";
            this.tsbDetail2_Del.Click += new System.EventHandler(this.DelButton_Click);
            // 
            // pnlDetail3
            // 
            this.pnlDetail3.Controls.Add(this.dgrList3);
            this.pnlDetail3.Controls.Add(this.tsbDetail3);
            this.pnlDetail3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetail3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDetail3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDetail3.Location = new System.Drawing.Point(3, 340);
            this.pnlDetail3.Name = "pnlDetail3";
            this.pnlDetail3.Size = new System.Drawing.Size(372, 171);
            this.pnlDetail3.TabIndex = 2;
            // 
            // dgrList3
            // 
            this.dgrList3.AllowUserToAddRows = false;
            this.dgrList3.AllowUserToDeleteRows = false;
            this.dgrList3.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrList3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgrList3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrList3.DisplayBlobRectangle = true;
            this.dgrList3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrList3.GridSettings = this.grsWhite;
            this.dgrList3.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgrList3.HiddenFields")));
            this.dgrList3.HideFieldsSetAsHidden = true;
            this.dgrList3.Language = null;
            this.dgrList3.Location = new System.Drawing.Point(0, 31);
            this.dgrList3.MenuImageList = null;
            this.dgrList3.MultiSelect = false;
            this.dgrList3.Name = "dgrList3";
            this.dgrList3.OrderingColumnDiffColor = false;
            this.dgrList3.ReadOnly = true;
            this.dgrList3.RowTemplate.Height = 17;
            this.dgrList3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrList3.ShowChecks = false;
            this.dgrList3.ShowColProp = true;
            this.dgrList3.ShowExport = true;
            this.dgrList3.ShowZeros = false;
            this.dgrList3.Size = new System.Drawing.Size(372, 140);
            this.dgrList3.StandardTab = true;
            this.dgrList3.TabIndex = 15;
            this.dgrList3.WrapTitle = false;
            // 
            // tsbDetail3
            // 
            this.tsbDetail3.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsbDetail3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsbDetail3.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsbDetail3.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsbDetail3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsbDetail3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDetail3_New,
            this.tsbDetail3_Edit,
            this.tsbDetail3_Del});
            this.tsbDetail3.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsbDetail3.Location = new System.Drawing.Point(0, 0);
            this.tsbDetail3.Name = "tsbDetail3";
            this.tsbDetail3.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsbDetail3.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsbDetail3.Size = new System.Drawing.Size(372, 31);
            this.tsbDetail3.TabIndex = 14;
            this.tsbDetail3.Text = "tsbDetail";
            // 
            // tsbDetail3_New
            // 
            this.tsbDetail3_New.Image = global::ima.Properties.Resources.document_add;
            this.tsbDetail3_New.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDetail3_New.Name = "tsbDetail3_New";
            this.tsbDetail3_New.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbDetail3_New.Size = new System.Drawing.Size(71, 20);
            this.tsbDetail3_New.Text = "Novi";
            this.tsbDetail3_New.Click += new System.EventHandler(this.cmdInsert3_Click);
            // 
            // tsbDetail3_Edit
            // 
            this.tsbDetail3_Edit.Image = global::ima.Properties.Resources.Edit_new;
            this.tsbDetail3_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDetail3_Edit.Name = "tsbDetail3_Edit";
            this.tsbDetail3_Edit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbDetail3_Edit.Size = new System.Drawing.Size(67, 20);
            this.tsbDetail3_Edit.Text = "Izmeni";
            this.tsbDetail3_Edit.Click += new System.EventHandler(this.cmdInsert3_Click);
            // 
            // tsbDetail3_Del
            // 
            this.tsbDetail3_Del.Image = global::ima.Properties.Resources.document_delete;
            this.tsbDetail3_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDetail3_Del.Name = "tsbDetail3_Del";
            this.tsbDetail3_Del.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbDetail3_Del.Size = new System.Drawing.Size(80, 20);
            this.tsbDetail3_Del.Text = "Obriši";
            this.tsbDetail3_Del.Click += new System.EventHandler(this.DelButton3_Click);
            // 
            // lblDetail2
            // 
            this.lblDetail2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDetail2.Int1 = 0;
            this.lblDetail2.Location = new System.Drawing.Point(3, 120);
            this.lblDetail2.Name = "lblDetail2";
            this.lblDetail2.pText1 = "";
            this.lblDetail2.pText2 = "";
            this.lblDetail2.pText3 = "";
            this.lblDetail2.Size = new System.Drawing.Size(372, 20);
            this.lblDetail2.TabIndex = 3;
            this.lblDetail2.Text = "Konta tip 1";
            this.lblDetail2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDetail2.UseCompatibleTextRendering = true;
            // 
            // lblDetail3
            // 
            this.lblDetail3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDetail3.Int1 = 0;
            this.lblDetail3.Location = new System.Drawing.Point(3, 317);
            this.lblDetail3.Name = "lblDetail3";
            this.lblDetail3.pText1 = "";
            this.lblDetail3.pText2 = "";
            this.lblDetail3.pText3 = "";
            this.lblDetail3.Size = new System.Drawing.Size(372, 20);
            this.lblDetail3.TabIndex = 4;
            this.lblDetail3.Text = "Konta tip 2";
            this.lblDetail3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDetail3.UseCompatibleTextRendering = true;
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSpacer.Location = new System.Drawing.Point(5, 88);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(1002, 5);
            this.pnlSpacer.TabIndex = 5;
            // 
            // cpnFilter
            // 
            this.cpnFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpnFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpnFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpnFilter.Controls.Add(this.lblDateTo);
            this.cpnFilter.Controls.Add(this.lblDateFrom);
            this.cpnFilter.Controls.Add(this.cleDateTo3);
            this.cpnFilter.Controls.Add(this.cleDateFrom3);
            this.cpnFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnFilter.FullHeight = 83;
            this.cpnFilter.FullWidth = 200;
            this.cpnFilter.Int1 = 0;
            this.cpnFilter.Int2 = 0;
            this.cpnFilter.Int3 = 0;
            this.cpnFilter.Int4 = 0;
            this.cpnFilter.Location = new System.Drawing.Point(5, 5);
            this.cpnFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpnFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpnFilter.Name = "cpnFilter";
            this.cpnFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpnFilter.Size = new System.Drawing.Size(1002, 83);
            this.cpnFilter.Str1 = null;
            this.cpnFilter.Str2 = null;
            this.cpnFilter.Str3 = null;
            this.cpnFilter.Str4 = null;
            this.cpnFilter.TabIndex = 2;
            this.cpnFilter.Title = "Filter";
            this.cpnFilter.TitleAntiAlias = false;
            this.cpnFilter.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpnFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpnFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpnFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.Int1 = 0;
            this.lblDateTo.Location = new System.Drawing.Point(145, 33);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.pText1 = "";
            this.lblDateTo.pText2 = "";
            this.lblDateTo.pText3 = "";
            this.lblDateTo.Size = new System.Drawing.Size(53, 18);
            this.lblDateTo.TabIndex = 8;
            this.lblDateTo.Text = "Do datuma";
            this.lblDateTo.UseCompatibleTextRendering = true;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.Int1 = 0;
            this.lblDateFrom.Location = new System.Drawing.Point(16, 33);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.pText1 = "";
            this.lblDateFrom.pText2 = "";
            this.lblDateFrom.pText3 = "";
            this.lblDateFrom.Size = new System.Drawing.Size(62, 18);
            this.lblDateFrom.TabIndex = 5;
            this.lblDateFrom.Text = "Od datuma";
            this.lblDateFrom.UseCompatibleTextRendering = true;
            // 
            // cleDateTo3
            // 
            this.cleDateTo3.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cleDateTo3.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.cleDateTo3.Location = new System.Drawing.Point(145, 54);
            this.cleDateTo3.Name = "cleDateTo3";
            this.cleDateTo3.Size = new System.Drawing.Size(107, 21);
            this.cleDateTo3.TabIndex = 6;
            this.cleDateTo3.UseShortTimeFormat = false;
            this.cleDateTo3.Value = -1;
            // 
            // cleDateFrom3
            // 
            this.cleDateFrom3.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cleDateFrom3.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.cleDateFrom3.Location = new System.Drawing.Point(16, 54);
            this.cleDateFrom3.Name = "cleDateFrom3";
            this.cleDateFrom3.Size = new System.Drawing.Size(107, 21);
            this.cleDateFrom3.TabIndex = 4;
            this.cleDateFrom3.UseShortTimeFormat = false;
            this.cleDateFrom3.Value = -1;
            // 
            // frmDifferential_VAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 643);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tsbMain);
            this.Name = "frmDifferential_VAT";
            this.Text = "Diferencijalni PDV";
            this.Load += new System.EventHandler(this.frmDifferential_VAT_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GLAEntryAmounts_KeyDown);
            this.tsbMain.ResumeLayout(false);
            this.tsbMain.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlGrids.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlMainGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrList)).EndInit();
            this.tlpDetails.ResumeLayout(false);
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            this.tsbDetail.ResumeLayout(false);
            this.tsbDetail.PerformLayout();
            this.pnlDetail2.ResumeLayout(false);
            this.pnlDetail2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrList2)).EndInit();
            this.tsbDetail2.ResumeLayout(false);
            this.tsbDetail2.PerformLayout();
            this.pnlDetail3.ResumeLayout(false);
            this.pnlDetail3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrList3)).EndInit();
            this.tsbDetail3.ResumeLayout(false);
            this.tsbDetail3.PerformLayout();
            this.cpnFilter.ResumeLayout(false);
            this.cpnFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private pComponents.pToolStrip tsbMain;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlGrids;
        private pComponents.pPanel pnlMainGrid;
        private pComponents.pDBGridViewSpecial_Ima2 dgrList;
        private pComponents.pPanel pnlSpacer;
        private pComponents.pCollapsePanel cpnFilter;
        private pComponents.pLabel lblDateTo;
        private pComponents.pLabel lblDateFrom;
        private pComponents.pSpecialDateTimePicker cleDateTo3;
        private pComponents.pSpecialDateTimePicker cleDateFrom3;
        private pComponents.pSplitContainer splitContainer1;
        private pComponents.pTableLayoutPanel tlpDetails;
        private pComponents.pPanel pnlDetail;
        private pComponents.pToolStrip tsbDetail;
        private System.Windows.Forms.ToolStripButton tsbDetail_Settings;
        private pComponents.pPanel pnlDetail2;
        private pComponents.pToolStrip tsbDetail2;
        private System.Windows.Forms.ToolStripButton tsbDetail2_New;
        private System.Windows.Forms.ToolStripButton tsbDetail2_Edit;
        private System.Windows.Forms.ToolStripButton tsbDetail2_Del;
        private pComponents.pPanel pnlDetail3;
        private pComponents.pToolStrip tsbDetail3;
        private System.Windows.Forms.ToolStripButton tsbDetail3_New;
        private System.Windows.Forms.ToolStripButton tsbDetail3_Edit;
        private System.Windows.Forms.ToolStripButton tsbDetail3_Del;
        private pComponents.pDBGridViewSpecial_Ima2 dgrList2;
        private pComponents.pDBGridViewSpecial_Ima2 dgrList3;
        private pComponents.pLabel lblDetail2;
        private pComponents.pLabel lblDetail3;
        private pComponents.pLabel lblTotalVat;
        private pComponents.pLabel lblTotalTaxPayer;
        private pComponents.pLabel lblTotalTaxable;
        private System.Windows.Forms.ToolStripButton tsbDetail6_New;
        private System.Windows.Forms.ToolStripButton tsbDetail6_Del;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}

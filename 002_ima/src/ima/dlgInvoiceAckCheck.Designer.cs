namespace ima
{
    partial class dlgInvoiceAckCheck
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgInvoiceAckCheck));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvLogs = new pComponents.pDBGridViewSpecial_Ima2();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.pTableLayoutPanel2 = new pComponents.pTableLayoutPanel();
            this.lblQuantityOk = new pComponents.pLabel();
            this.lblQuantityRefused = new pComponents.pLabel();
            this.picQuantityOk = new pComponents.pPictureBox();
            this.picQuantityRefused = new pComponents.pPictureBox();
            this.lblQuantityWarning = new pComponents.pLabel();
            this.picQuantityWarning = new pComponents.pPictureBox();
            this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pnlColor3 = new pComponents.pPanel();
            this.pnlColor4 = new pComponents.pPanel();
            this.lblColor3 = new pComponents.pLabel();
            this.pnlColor2 = new pComponents.pPanel();
            this.lblLegend = new pComponents.pLabel();
            this.pnlColor1 = new pComponents.pPanel();
            this.lblColor1 = new pComponents.pLabel();
            this.lblColor2 = new pComponents.pLabel();
            this.pnlSeparator = new pComponents.pPanel();
            this.pnlMain = new pComponents.pPanel();
            this.tsbSystem = new pComponents.pToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEqualize = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDocsArchive = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDeliveryLetter = new System.Windows.Forms.ToolStripButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogs)).BeginInit();
            this.pCollapsePanel1.SuspendLayout();
            this.pTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuantityOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQuantityRefused)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQuantityWarning)).BeginInit();
            this.pTableLayoutPanel1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.tsbSystem.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 633);
            this.pPanel1.Size = new System.Drawing.Size(988, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "Close";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(788, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0.png");
            this.imlGridMenu.Images.SetKeyName(1, "image1.png");
            this.imlGridMenu.Images.SetKeyName(2, "image2.png");
            this.imlGridMenu.Images.SetKeyName(3, "image3.png");
            this.imlGridMenu.Images.SetKeyName(4, "image4.png");
            // 
            // dgvLogs
            // 
            this.dgvLogs.AllowUserToAddRows = false;
            this.dgvLogs.AllowUserToDeleteRows = false;
            this.dgvLogs.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvLogs.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLogs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLogs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLogs.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLogs.DisplayBlobRectangle = true;
            this.dgvLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLogs.GridSettings = this.grsWhite;
            this.dgvLogs.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvLogs.HiddenFields")));
            this.dgvLogs.HideFieldsSetAsHidden = true;
            this.dgvLogs.Language = null;
            this.dgvLogs.Location = new System.Drawing.Point(0, 31);
            this.dgvLogs.MenuImageList = null;
            this.dgvLogs.MultiSelect = false;
            this.dgvLogs.Name = "dgvLogs";
            this.dgvLogs.NoOrderFields = null;
            this.dgvLogs.OrderingColumnDiffColor = true;
            this.dgvLogs.ReadOnly = true;
            this.dgvLogs.RowHeadersWidth = 75;
            this.dgvLogs.RowTemplate.Height = 17;
            this.dgvLogs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLogs.ShowChecks = false;
            this.dgvLogs.ShowColProp = true;
            this.dgvLogs.ShowExport = true;
            this.dgvLogs.ShowZeros = true;
            this.dgvLogs.Size = new System.Drawing.Size(988, 513);
            this.dgvLogs.TabIndex = 7;
            this.dgvLogs.WrapTitle = false;
            this.dgvLogs.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvLogs_CellPainting);
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.pTableLayoutPanel2);
            this.pCollapsePanel1.Controls.Add(this.pTableLayoutPanel1);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pCollapsePanel1.FullHeight = 88;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(0, 544);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(988, 88);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 14;
            this.pCollapsePanel1.Title = "Legend";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.SteelBlue;
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pTableLayoutPanel2
            // 
            this.pTableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTableLayoutPanel2.ColumnCount = 7;
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.Controls.Add(this.lblQuantityOk, 0, 0);
            this.pTableLayoutPanel2.Controls.Add(this.lblQuantityRefused, 2, 0);
            this.pTableLayoutPanel2.Controls.Add(this.picQuantityOk, 1, 0);
            this.pTableLayoutPanel2.Controls.Add(this.picQuantityRefused, 3, 0);
            this.pTableLayoutPanel2.Controls.Add(this.lblQuantityWarning, 4, 0);
            this.pTableLayoutPanel2.Controls.Add(this.picQuantityWarning, 5, 0);
            this.pTableLayoutPanel2.Location = new System.Drawing.Point(8, 56);
            this.pTableLayoutPanel2.Name = "pTableLayoutPanel2";
            this.pTableLayoutPanel2.RowCount = 1;
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel2.Size = new System.Drawing.Size(974, 22);
            this.pTableLayoutPanel2.TabIndex = 23;
            // 
            // lblQuantityOk
            // 
            this.lblQuantityOk.AutoSize = true;
            this.lblQuantityOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQuantityOk.Int1 = 0;
            this.lblQuantityOk.Location = new System.Drawing.Point(3, 0);
            this.lblQuantityOk.Name = "lblQuantityOk";
            this.lblQuantityOk.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblQuantityOk.pText1 = "";
            this.lblQuantityOk.pText2 = "";
            this.lblQuantityOk.pText3 = "";
            this.lblQuantityOk.Size = new System.Drawing.Size(107, 22);
            this.lblQuantityOk.TabIndex = 18;
            this.lblQuantityOk.Text = "Quantity confirmed";
            this.lblQuantityOk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblQuantityOk.UseCompatibleTextRendering = true;
            // 
            // lblQuantityRefused
            // 
            this.lblQuantityRefused.AutoSize = true;
            this.lblQuantityRefused.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQuantityRefused.Int1 = 0;
            this.lblQuantityRefused.Location = new System.Drawing.Point(136, 0);
            this.lblQuantityRefused.Name = "lblQuantityRefused";
            this.lblQuantityRefused.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblQuantityRefused.pText1 = "";
            this.lblQuantityRefused.pText2 = "";
            this.lblQuantityRefused.pText3 = "";
            this.lblQuantityRefused.Size = new System.Drawing.Size(167, 22);
            this.lblQuantityRefused.TabIndex = 19;
            this.lblQuantityRefused.Text = "Quantity refused";
            this.lblQuantityRefused.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblQuantityRefused.UseCompatibleTextRendering = true;
            // 
            // picQuantityOk
            // 
            this.picQuantityOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picQuantityOk.Image = global::ima.Properties.Resources.ok;
            this.picQuantityOk.Location = new System.Drawing.Point(116, 3);
            this.picQuantityOk.Name = "picQuantityOk";
            this.picQuantityOk.Size = new System.Drawing.Size(14, 16);
            this.picQuantityOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picQuantityOk.TabIndex = 28;
            this.picQuantityOk.TabStop = false;
            // 
            // picQuantityRefused
            // 
            this.picQuantityRefused.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picQuantityRefused.Image = global::ima.Properties.Resources.refused;
            this.picQuantityRefused.Location = new System.Drawing.Point(309, 3);
            this.picQuantityRefused.Name = "picQuantityRefused";
            this.picQuantityRefused.Size = new System.Drawing.Size(14, 16);
            this.picQuantityRefused.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picQuantityRefused.TabIndex = 29;
            this.picQuantityRefused.TabStop = false;
            // 
            // lblQuantityWarning
            // 
            this.lblQuantityWarning.AutoSize = true;
            this.lblQuantityWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQuantityWarning.Int1 = 0;
            this.lblQuantityWarning.Location = new System.Drawing.Point(329, 0);
            this.lblQuantityWarning.Name = "lblQuantityWarning";
            this.lblQuantityWarning.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblQuantityWarning.pText1 = "";
            this.lblQuantityWarning.pText2 = "";
            this.lblQuantityWarning.pText3 = "";
            this.lblQuantityWarning.Size = new System.Drawing.Size(147, 22);
            this.lblQuantityWarning.TabIndex = 30;
            this.lblQuantityWarning.Text = "Quantity mismatch";
            this.lblQuantityWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblQuantityWarning.UseCompatibleTextRendering = true;
            // 
            // picQuantityWarning
            // 
            this.picQuantityWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picQuantityWarning.Image = global::ima.Properties.Resources.warning;
            this.picQuantityWarning.Location = new System.Drawing.Point(482, 3);
            this.picQuantityWarning.Name = "picQuantityWarning";
            this.picQuantityWarning.Size = new System.Drawing.Size(14, 16);
            this.picQuantityWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picQuantityWarning.TabIndex = 31;
            this.picQuantityWarning.TabStop = false;
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTableLayoutPanel1.ColumnCount = 13;
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.Controls.Add(this.pnlColor3, 5, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pnlColor4, 7, 0);
            this.pTableLayoutPanel1.Controls.Add(this.lblColor3, 6, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pnlColor2, 3, 0);
            this.pTableLayoutPanel1.Controls.Add(this.lblLegend, 0, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pnlColor1, 1, 0);
            this.pTableLayoutPanel1.Controls.Add(this.lblColor1, 2, 0);
            this.pTableLayoutPanel1.Controls.Add(this.lblColor2, 4, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pnlSeparator, 8, 0);
            this.pTableLayoutPanel1.Location = new System.Drawing.Point(8, 28);
            this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
            this.pTableLayoutPanel1.RowCount = 1;
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel1.Size = new System.Drawing.Size(974, 22);
            this.pTableLayoutPanel1.TabIndex = 22;
            // 
            // pnlColor3
            // 
            this.pnlColor3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(253)))), ((int)(((byte)(208)))));
            this.pnlColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColor3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlColor3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlColor3.Location = new System.Drawing.Point(391, 3);
            this.pnlColor3.Name = "pnlColor3";
            this.pnlColor3.Size = new System.Drawing.Size(14, 16);
            this.pnlColor3.TabIndex = 21;
            // 
            // pnlColor4
            // 
            this.pnlColor4.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pnlColor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColor4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlColor4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlColor4.Location = new System.Drawing.Point(503, 3);
            this.pnlColor4.Name = "pnlColor4";
            this.pnlColor4.Size = new System.Drawing.Size(16, 16);
            this.pnlColor4.TabIndex = 10;
            // 
            // lblColor3
            // 
            this.lblColor3.AutoSize = true;
            this.lblColor3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblColor3.Int1 = 0;
            this.lblColor3.Location = new System.Drawing.Point(411, 0);
            this.lblColor3.Name = "lblColor3";
            this.lblColor3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblColor3.pText1 = "";
            this.lblColor3.pText2 = "";
            this.lblColor3.pText3 = "";
            this.lblColor3.Size = new System.Drawing.Size(86, 22);
            this.lblColor3.TabIndex = 11;
            this.lblColor3.Text = "Confirmed";
            this.lblColor3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblColor3.UseCompatibleTextRendering = true;
            // 
            // pnlColor2
            // 
            this.pnlColor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(213)))), ((int)(((byte)(247)))));
            this.pnlColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColor2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlColor2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlColor2.Location = new System.Drawing.Point(245, 3);
            this.pnlColor2.Name = "pnlColor2";
            this.pnlColor2.Size = new System.Drawing.Size(14, 16);
            this.pnlColor2.TabIndex = 20;
            // 
            // lblLegend
            // 
            this.lblLegend.AutoSize = true;
            this.lblLegend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLegend.Int1 = 0;
            this.lblLegend.Location = new System.Drawing.Point(3, 0);
            this.lblLegend.Name = "lblLegend";
            this.lblLegend.pText1 = "";
            this.lblLegend.pText2 = "";
            this.lblLegend.pText3 = "";
            this.lblLegend.Size = new System.Drawing.Size(83, 22);
            this.lblLegend.TabIndex = 17;
            this.lblLegend.Text = "Row colors:";
            this.lblLegend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLegend.UseCompatibleTextRendering = true;
            // 
            // pnlColor1
            // 
            this.pnlColor1.BackColor = System.Drawing.Color.MistyRose;
            this.pnlColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColor1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlColor1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlColor1.Location = new System.Drawing.Point(92, 3);
            this.pnlColor1.Name = "pnlColor1";
            this.pnlColor1.Size = new System.Drawing.Size(14, 16);
            this.pnlColor1.TabIndex = 16;
            // 
            // lblColor1
            // 
            this.lblColor1.AutoSize = true;
            this.lblColor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblColor1.Int1 = 0;
            this.lblColor1.Location = new System.Drawing.Point(112, 0);
            this.lblColor1.Name = "lblColor1";
            this.lblColor1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblColor1.pText1 = "";
            this.lblColor1.pText2 = "";
            this.lblColor1.pText3 = "";
            this.lblColor1.Size = new System.Drawing.Size(127, 22);
            this.lblColor1.TabIndex = 18;
            this.lblColor1.Text = "Not acknowledged";
            this.lblColor1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblColor1.UseCompatibleTextRendering = true;
            // 
            // lblColor2
            // 
            this.lblColor2.AutoSize = true;
            this.lblColor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblColor2.Int1 = 0;
            this.lblColor2.Location = new System.Drawing.Point(265, 0);
            this.lblColor2.Name = "lblColor2";
            this.lblColor2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblColor2.pText1 = "";
            this.lblColor2.pText2 = "";
            this.lblColor2.pText3 = "";
            this.lblColor2.Size = new System.Drawing.Size(120, 22);
            this.lblColor2.TabIndex = 19;
            this.lblColor2.Text = "In progress";
            this.lblColor2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblColor2.UseCompatibleTextRendering = true;
            // 
            // pnlSeparator
            // 
            this.pnlSeparator.BackColor = System.Drawing.Color.DarkGray;
            this.pnlSeparator.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSeparator.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSeparator.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSeparator.Location = new System.Drawing.Point(538, 3);
            this.pnlSeparator.Name = "pnlSeparator";
            this.pnlSeparator.Size = new System.Drawing.Size(1, 16);
            this.pnlSeparator.TabIndex = 22;
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Controls.Add(this.dgvLogs);
            this.pnlMain.Controls.Add(this.tsbSystem);
            this.pnlMain.Controls.Add(this.pCollapsePanel1);
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 1);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(988, 632);
            this.pnlMain.TabIndex = 15;
            // 
            // tsbSystem
            // 
            this.tsbSystem.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsbSystem.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsbSystem.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsbSystem.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsbSystem.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsbSystem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbEqualize,
            this.toolStripSeparator1,
            this.tsbRefresh,
            this.toolStripSeparator2,
            this.tsbDocsArchive,
            this.toolStripSeparator3,
            this.tsbDeliveryLetter});
            this.tsbSystem.Location = new System.Drawing.Point(0, 0);
            this.tsbSystem.Name = "tsbSystem";
            this.tsbSystem.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsbSystem.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsbSystem.Size = new System.Drawing.Size(988, 31);
            this.tsbSystem.TabIndex = 15;
            this.tsbSystem.Text = "tsbSystem";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsbAdd.Image")));
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbAdd.Size = new System.Drawing.Size(96, 20);
            this.tsbAdd.Text = "Add invoice";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEqualize
            // 
            this.tsbEqualize.Image = global::ima.Properties.Resources.Table_Entry_Security_Check;
            this.tsbEqualize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEqualize.Name = "tsbEqualize";
            this.tsbEqualize.Size = new System.Drawing.Size(119, 20);
            this.tsbEqualize.Text = "Equalize";
            this.tsbEqualize.Click += new System.EventHandler(this.tsbEqualize_Click);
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
            this.tsbRefresh.Size = new System.Drawing.Size(86, 20);
            this.tsbRefresh.Text = "Refresh";
            this.tsbRefresh.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            this.toolStripSeparator2.Visible = false;
            // 
            // tsbDocsArchive
            // 
            this.tsbDocsArchive.Image = global::ima.Properties.Resources.Document_Web;
            this.tsbDocsArchive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDocsArchive.Name = "tsbDocsArchive";
            this.tsbDocsArchive.Size = new System.Drawing.Size(101, 20);
            this.tsbDocsArchive.Text = "Docs archive";
            this.tsbDocsArchive.Click += new System.EventHandler(this.tsbDocsArchive_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbDeliveryLetter
            // 
            this.tsbDeliveryLetter.Image = global::ima.Properties.Resources.box1;
            this.tsbDeliveryLetter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeliveryLetter.Name = "tsbDeliveryLetter";
            this.tsbDeliveryLetter.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbDeliveryLetter.Size = new System.Drawing.Size(124, 20);
            this.tsbDeliveryLetter.Text = "Delivery letters";
            this.tsbDeliveryLetter.Click += new System.EventHandler(this.tsbDeliveryLetter_Click);
            // 
            // dlgInvoiceAckCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 669);
            this.ControlBox = true;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgInvoiceAckCheck";
            this.SaveSettings = true;
            this.Text = "Invoice acknowledgement check";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgPurchaseInvoiceCheck_FormClosing);
            this.Load += new System.EventHandler(this.dlgInvoiceAckCheck_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogs)).EndInit();
            this.pCollapsePanel1.ResumeLayout(false);
            this.pTableLayoutPanel2.ResumeLayout(false);
            this.pTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQuantityOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQuantityRefused)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQuantityWarning)).EndInit();
            this.pTableLayoutPanel1.ResumeLayout(false);
            this.pTableLayoutPanel1.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.tsbSystem.ResumeLayout(false);
            this.tsbSystem.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private pComponents.pDBGridViewSpecial_Ima2 dgvLogs;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private pComponents.pTableLayoutPanel pTableLayoutPanel2;
        private pComponents.pLabel lblQuantityOk;
        private pComponents.pLabel lblQuantityRefused;
        private pComponents.pPictureBox picQuantityOk;
        private pComponents.pPictureBox picQuantityRefused;
        private pComponents.pLabel lblQuantityWarning;
        private pComponents.pPictureBox picQuantityWarning;
        private pComponents.pTableLayoutPanel pTableLayoutPanel1;
        private pComponents.pPanel pnlColor3;
        private pComponents.pPanel pnlColor4;
        private pComponents.pLabel lblColor3;
        private pComponents.pPanel pnlColor2;
        private pComponents.pLabel lblLegend;
        private pComponents.pPanel pnlColor1;
        private pComponents.pLabel lblColor1;
        private pComponents.pLabel lblColor2;
        private pComponents.pPanel pnlSeparator;
        private pComponents.pPanel pnlMain;
        private pComponents.pToolStrip tsbSystem;
        private System.Windows.Forms.ToolStripButton tsbEqualize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbDocsArchive;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbDeliveryLetter;
    }
}

namespace ima
{
    partial class frmMaintenanceContract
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintenanceContract));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tlsStandard = new pComponents.pToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbCopyHeader = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCopyPSfromOldCont = new System.Windows.Forms.ToolStripButton();
            this.mnuMain = new pComponents.pMenuStrip();
            this.mnuInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFind = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain = new pComponents.pPanel();
            this.grid = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlSpacer = new pComponents.pPanel();
            this.cpnlFind = new pComponents.pCollapsePanel();
            this.lblSearch = new pComponents.pLabel();
            this.lblFilter = new pComponents.pLabel();
            this.edtSeachText = new pComponents.pTextBox();
            this.cmbFilter = new pComponents.pComboBox();
            this.btnFind = new pComponents.pButton();
            this.btnClear = new pComponents.pButton();
            this.tlsStandard.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.cpnlFind.SuspendLayout();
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
            // tlsStandard
            // 
            this.tlsStandard.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tlsStandard.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tlsStandard.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tlsStandard.GripMargin = new System.Windows.Forms.Padding(0);
            this.tlsStandard.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsStandard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbEdit,
            this.tsbDelete,
            this.tsbCopyHeader,
            this.toolStripSeparator1,
            this.tsbRefresh,
            this.toolStripSeparator2,
            this.tsbCopyPSfromOldCont});
            this.tlsStandard.Location = new System.Drawing.Point(0, 0);
            this.tlsStandard.Name = "tlsStandard";
            this.tlsStandard.Padding = new System.Windows.Forms.Padding(0);
            this.tlsStandard.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tlsStandard.Size = new System.Drawing.Size(671, 30);
            this.tlsStandard.TabIndex = 27;
            this.tlsStandard.Text = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbNew.Image")));
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Padding = new System.Windows.Forms.Padding(4);
            this.tsbNew.Size = new System.Drawing.Size(59, 28);
            this.tsbNew.Text = "New";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdit.Image")));
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Padding = new System.Windows.Forms.Padding(4);
            this.tsbEdit.Size = new System.Drawing.Size(55, 28);
            this.tsbEdit.Text = "Edit";
            this.tsbEdit.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Padding = new System.Windows.Forms.Padding(4);
            this.tsbDelete.Size = new System.Drawing.Size(68, 28);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbCopyHeader
            // 
            this.tsbCopyHeader.Image = ((System.Drawing.Image)(resources.GetObject("tsbCopyHeader.Image")));
            this.tsbCopyHeader.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCopyHeader.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.tsbCopyHeader.Name = "tsbCopyHeader";
            this.tsbCopyHeader.Padding = new System.Windows.Forms.Padding(4);
            this.tsbCopyHeader.Size = new System.Drawing.Size(63, 28);
            this.tsbCopyHeader.Text = "Copy";
            this.tsbCopyHeader.Click += new System.EventHandler(this.tsbCopyHeader_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefresh.Image")));
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Padding = new System.Windows.Forms.Padding(4);
            this.tsbRefresh.Size = new System.Drawing.Size(74, 28);
            this.tsbRefresh.Text = "Refresh";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            this.toolStripSeparator2.Visible = false;
            // 
            // tsbCopyPSfromOldCont
            // 
            this.tsbCopyPSfromOldCont.Image = ((System.Drawing.Image)(resources.GetObject("tsbCopyPSfromOldCont.Image")));
            this.tsbCopyPSfromOldCont.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCopyPSfromOldCont.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.tsbCopyPSfromOldCont.Name = "tsbCopyPSfromOldCont";
            this.tsbCopyPSfromOldCont.Padding = new System.Windows.Forms.Padding(4);
            this.tsbCopyPSfromOldCont.Size = new System.Drawing.Size(60, 28);
            this.tsbCopyPSfromOldCont.Text = "Copy PS";
            this.tsbCopyPSfromOldCont.Visible = false;
            this.tsbCopyPSfromOldCont.Click += new System.EventHandler(this.tsbCopyPSfromOldCont_Click);
            // 
            // mnuMain
            // 
            this.mnuMain.AllowMerge = false;
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInsert,
            this.mnuEdit,
            this.mnuFind});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(671, 24);
            this.mnuMain.TabIndex = 28;
            this.mnuMain.Text = "mnuMain";
            this.mnuMain.Visible = false;
            // 
            // mnuInsert
            // 
            this.mnuInsert.Name = "mnuInsert";
            this.mnuInsert.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnuInsert.Size = new System.Drawing.Size(79, 20);
            this.mnuInsert.Text = "Insert";
            // 
            // mnuEdit
            // 
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuEdit.Size = new System.Drawing.Size(75, 20);
            this.mnuEdit.Text = "Edit";
            // 
            // mnuFind
            // 
            this.mnuFind.Name = "mnuFind";
            this.mnuFind.ShortcutKeyDisplayString = "F3";
            this.mnuFind.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuFind.Size = new System.Drawing.Size(88, 20);
            this.mnuFind.Text = "Find";
            this.mnuFind.Click += new System.EventHandler(this.FindKeyUp);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grid);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.cpnlFind);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(0, 30);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(671, 488);
            this.pnlMain.TabIndex = 29;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.DisplayBlobRectangle = true;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.GridSettings = this.grs;
            this.grid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grid.HiddenFields")));
            this.grid.HideFieldsSetAsHidden = true;
            this.grid.Language = null;
            this.grid.Location = new System.Drawing.Point(5, 89);
            this.grid.MenuImageList = null;
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.NoOrderFields = null;
            this.grid.OrderingColumnDiffColor = true;
            this.grid.ReadOnly = true;
            this.grid.RowTemplate.Height = 17;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowChecks = false;
            this.grid.ShowColProp = true;
            this.grid.ShowExport = true;
            this.grid.ShowZeros = true;
            this.grid.Size = new System.Drawing.Size(661, 394);
            this.grid.TabIndex = 6;
            this.grid.WrapTitle = false;
            this.grid.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.mnuConfGrid_pOnPropChangeClick);
            this.grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellClick);
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlSpacer.Location = new System.Drawing.Point(5, 84);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(661, 5);
            this.pnlSpacer.TabIndex = 5;
            // 
            // cpnlFind
            // 
            this.cpnlFind.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpnlFind.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpnlFind.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpnlFind.Controls.Add(this.lblSearch);
            this.cpnlFind.Controls.Add(this.lblFilter);
            this.cpnlFind.Controls.Add(this.edtSeachText);
            this.cpnlFind.Controls.Add(this.cmbFilter);
            this.cpnlFind.Controls.Add(this.btnFind);
            this.cpnlFind.Controls.Add(this.btnClear);
            this.cpnlFind.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlFind.FullHeight = 79;
            this.cpnlFind.FullWidth = 200;
            this.cpnlFind.Int1 = 0;
            this.cpnlFind.Int2 = 0;
            this.cpnlFind.Int3 = 0;
            this.cpnlFind.Int4 = 0;
            this.cpnlFind.Location = new System.Drawing.Point(5, 5);
            this.cpnlFind.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpnlFind.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpnlFind.Name = "cpnlFind";
            this.cpnlFind.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpnlFind.Size = new System.Drawing.Size(661, 79);
            this.cpnlFind.Str1 = null;
            this.cpnlFind.Str2 = null;
            this.cpnlFind.Str3 = null;
            this.cpnlFind.Str4 = null;
            this.cpnlFind.TabIndex = 2;
            this.cpnlFind.Title = "Search";
            this.cpnlFind.TitleAntiAlias = false;
            this.cpnlFind.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpnlFind.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.cpnlFind.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cpnlFind.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // lblSearch
            // 
            this.lblSearch.Int1 = 0;
            this.lblSearch.Location = new System.Drawing.Point(234, 29);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.pText1 = "";
            this.lblSearch.pText2 = "";
            this.lblSearch.pText3 = "";
            this.lblSearch.Size = new System.Drawing.Size(223, 17);
            this.lblSearch.TabIndex = 9;
            this.lblSearch.Text = "Search text";
            this.lblSearch.UseCompatibleTextRendering = true;
            // 
            // lblFilter
            // 
            this.lblFilter.Int1 = 0;
            this.lblFilter.Location = new System.Drawing.Point(5, 29);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.pText1 = "";
            this.lblFilter.pText2 = "";
            this.lblFilter.pText3 = "";
            this.lblFilter.Size = new System.Drawing.Size(223, 17);
            this.lblFilter.TabIndex = 8;
            this.lblFilter.Text = "Filter by";
            this.lblFilter.UseCompatibleTextRendering = true;
            // 
            // edtSeachText
            // 
            this.edtSeachText.BackColor = System.Drawing.Color.White;
            this.edtSeachText.DefaultValue = double.NaN;
            this.edtSeachText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edtSeachText.Location = new System.Drawing.Point(234, 46);
            this.edtSeachText.Name = "edtSeachText";
            this.edtSeachText.pColor = System.Drawing.Color.White;
            this.edtSeachText.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtSeachText.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtSeachText.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtSeachText.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.edtSeachText.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtSeachText.pText1 = "";
            this.edtSeachText.pText2 = "";
            this.edtSeachText.pText3 = "";
            this.edtSeachText.pType = TEditType.etText;
            this.edtSeachText.Size = new System.Drawing.Size(209, 22);
            this.edtSeachText.TabIndex = 7;
            this.edtSeachText.Value = "";
            this.edtSeachText.TextChanged += new System.EventHandler(this.DoFindOnText);
            // 
            // cmbFilter
            // 
            this.cmbFilter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbFilter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilter.FormattingEnabled = true;
            this.cmbFilter.Location = new System.Drawing.Point(5, 46);
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Size = new System.Drawing.Size(209, 23);
            this.cmbFilter.TabIndex = 6;
            this.cmbFilter.TranslateIt = true;
            // 
            // btnFind
            // 
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFind.Location = new System.Drawing.Point(660, 43);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(142, 25);
            this.btnFind.TabIndex = 5;
            this.btnFind.Text = "Find";
            this.btnFind.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnClear.Location = new System.Drawing.Point(512, 43);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(142, 25);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Visible = false;
            // 
            // frmMaintenanceContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 518);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tlsStandard);
            this.Controls.Add(this.mnuMain);
            this.Name = "frmMaintenanceContract";
            this.Text = "Maintenance contracts";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMaintenanceContract_FormClosing);
            this.Load += new System.EventHandler(this.frmMaintenanceContract_Load);
            this.tlsStandard.ResumeLayout(false);
            this.tlsStandard.PerformLayout();
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.cpnlFind.ResumeLayout(false);
            this.cpnlFind.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private pComponents.pToolStrip tlsStandard;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbCopyPSfromOldCont;
        private pComponents.pMenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuInsert;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuFind;
        private pComponents.pPanel pnlMain;
        private pComponents.pDBGridViewSpecial_Ima2 grid;
        private pComponents.pPanel pnlSpacer;
        private pComponents.pCollapsePanel cpnlFind;
        private pComponents.pLabel lblSearch;
        private pComponents.pLabel lblFilter;
        private pComponents.pTextBox edtSeachText;
        private pComponents.pComboBox cmbFilter;
        private pComponents.pButton btnFind;
        private pComponents.pButton btnClear;
        private System.Windows.Forms.ToolStripButton tsbCopyHeader;
    }
}

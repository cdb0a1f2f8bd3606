namespace ima
{
    partial class dlgSelectAddressFromPartner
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectAddressFromPartner));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlLeft = new pComponents.pPanel();
            this.pnlDocGrid = new pComponents.pPanel();
            this.grdDocument = new pComponents.pDBGridViewSpecial_Ima2();
            this.gbSearch = new pComponents.pCollapsePanel();
            this.lblFilter = new pComponents.pLabel();
            this.txtDocFilter = new pComponents.pTextBox();
            this.pnlDocHeader = new pComponents.pPanel();
            this.lblDocuments = new pComponents.pLabel();
            this.menuStrip = new pComponents.pMenuStrip();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grdAddress = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlAddress = new pComponents.pPanel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlDocGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocument)).BeginInit();
            this.gbSearch.SuspendLayout();
            this.pnlDocHeader.SuspendLayout();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAddress)).BeginInit();
            this.pnlAddress.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 451);
            this.pPanel1.Size = new System.Drawing.Size(818, 36);
            // 
            // btnOK
            // 
            this.btnOK.Image = global::ima.Properties.Resources.document_add;
            this.btnOK.Text = "Add";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnCancel.Image = global::ima.Properties.Resources.check2;
            this.btnCancel.Text = "Close";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(608, 1);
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
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeft.Controls.Add(this.pnlDocGrid);
            this.pnlLeft.Controls.Add(this.gbSearch);
            this.pnlLeft.Controls.Add(this.pnlDocHeader);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlLeft.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.pnlLeft.Size = new System.Drawing.Size(255, 451);
            this.pnlLeft.TabIndex = 97;
            // 
            // pnlDocGrid
            // 
            this.pnlDocGrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlDocGrid.Controls.Add(this.grdDocument);
            this.pnlDocGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDocGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlDocGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlDocGrid.Location = new System.Drawing.Point(3, 57);
            this.pnlDocGrid.Name = "pnlDocGrid";
            this.pnlDocGrid.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.pnlDocGrid.Size = new System.Drawing.Size(249, 391);
            this.pnlDocGrid.TabIndex = 93;
            // 
            // grdDocument
            // 
            this.grdDocument.AllowUserToAddRows = false;
            this.grdDocument.AllowUserToDeleteRows = false;
            this.grdDocument.BackgroundColor = System.Drawing.Color.White;
            this.grdDocument.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDocument.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDocument.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDocument.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdDocument.DisplayBlobRectangle = true;
            this.grdDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocument.GridSettings = this.grsWhiteWhite;
            this.grdDocument.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdDocument.HiddenFields")));
            this.grdDocument.Language = null;
            this.grdDocument.Location = new System.Drawing.Point(0, 3);
            this.grdDocument.MenuImageList = null;
            this.grdDocument.MultiSelect = false;
            this.grdDocument.Name = "grdDocument";
            this.grdDocument.NoOrderFields = "";
            this.grdDocument.OrderingColumnDiffColor = true;
            this.grdDocument.ReadOnly = true;
            this.grdDocument.RowHeadersWidth = 25;
            this.grdDocument.RowTemplate.Height = 17;
            this.grdDocument.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDocument.ShowChecks = false;
            this.grdDocument.ShowColProp = false;
            this.grdDocument.ShowExport = true;
            this.grdDocument.ShowZeros = true;
            this.grdDocument.Size = new System.Drawing.Size(249, 388);
            this.grdDocument.TabIndex = 93;
            this.grdDocument.TabStop = false;
            this.grdDocument.WrapTitle = false;
            this.grdDocument.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grdDocument_OnPropChangeClick);
            this.grdDocument.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDocument_RowEnter);
            // 
            // gbSearch
            // 
            this.gbSearch.BackColor = System.Drawing.Color.Transparent;
            this.gbSearch.Collapsed = true;
            this.gbSearch.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.gbSearch.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.gbSearch.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.gbSearch.Controls.Add(this.lblFilter);
            this.gbSearch.Controls.Add(this.txtDocFilter);
            this.gbSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSearch.FullHeight = 79;
            this.gbSearch.FullWidth = 200;
            this.gbSearch.Int1 = 0;
            this.gbSearch.Int2 = 0;
            this.gbSearch.Int3 = 0;
            this.gbSearch.Int4 = 0;
            this.gbSearch.Location = new System.Drawing.Point(3, 33);
            this.gbSearch.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.gbSearch.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.gbSearch.Size = new System.Drawing.Size(249, 24);
            this.gbSearch.Str1 = null;
            this.gbSearch.Str2 = null;
            this.gbSearch.Str3 = null;
            this.gbSearch.Str4 = null;
            this.gbSearch.TabIndex = 96;
            this.gbSearch.Title = "Search";
            this.gbSearch.TitleAntiAlias = false;
            this.gbSearch.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSearch.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.gbSearch.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.gbSearch.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // lblFilter
            // 
            this.lblFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblFilter.Int1 = 0;
            this.lblFilter.Location = new System.Drawing.Point(12, 29);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.pText1 = "";
            this.lblFilter.pText2 = "";
            this.lblFilter.pText3 = "";
            this.lblFilter.Size = new System.Drawing.Size(223, 17);
            this.lblFilter.TabIndex = 9;
            this.lblFilter.Text = "Partner name";
            this.lblFilter.UseCompatibleTextRendering = true;
            // 
            // txtDocFilter
            // 
            this.txtDocFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocFilter.BackColor = System.Drawing.Color.White;
            this.txtDocFilter.DefaultValue = double.NaN;
            this.txtDocFilter.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDocFilter.Location = new System.Drawing.Point(11, 46);
            this.txtDocFilter.Name = "txtDocFilter";
            this.txtDocFilter.pColor = System.Drawing.Color.White;
            this.txtDocFilter.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDocFilter.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtDocFilter.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDocFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtDocFilter.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtDocFilter.pText1 = "";
            this.txtDocFilter.pText2 = "";
            this.txtDocFilter.pText3 = "";
            this.txtDocFilter.pType = TEditType.etText;
            this.txtDocFilter.Size = new System.Drawing.Size(228, 22);
            this.txtDocFilter.TabIndex = 7;
            this.txtDocFilter.TabStop = false;
            this.txtDocFilter.Value = "";
            this.txtDocFilter.TextChanged += new System.EventHandler(this.txtDocFilter_TextChanged);
            // 
            // pnlDocHeader
            // 
            this.pnlDocHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlDocHeader.Controls.Add(this.lblDocuments);
            this.pnlDocHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDocHeader.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlDocHeader.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlDocHeader.Location = new System.Drawing.Point(3, 0);
            this.pnlDocHeader.Name = "pnlDocHeader";
            this.pnlDocHeader.Size = new System.Drawing.Size(249, 33);
            this.pnlDocHeader.TabIndex = 95;
            // 
            // lblDocuments
            // 
            this.lblDocuments.AutoSize = true;
            this.lblDocuments.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDocuments.Int1 = 0;
            this.lblDocuments.Location = new System.Drawing.Point(3, 9);
            this.lblDocuments.Name = "lblDocuments";
            this.lblDocuments.pText1 = "";
            this.lblDocuments.pText2 = "";
            this.lblDocuments.pText3 = "";
            this.lblDocuments.Size = new System.Drawing.Size(57, 19);
            this.lblDocuments.TabIndex = 0;
            this.lblDocuments.Text = "Partners";
            this.lblDocuments.UseCompatibleTextRendering = true;
            // 
            // menuStrip
            // 
            this.menuStrip.AllowMerge = false;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.findToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(255, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(565, 24);
            this.menuStrip.TabIndex = 111;
            this.menuStrip.Text = "menuStrip";
            this.menuStrip.Visible = false;
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.newToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.newToolStripMenuItem.Text = "New";
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
            this.deleteToolStripMenuItem.Text = "Delete";
            // 
            // findToolStripMenuItem
            // 
            this.findToolStripMenuItem.Name = "findToolStripMenuItem";
            this.findToolStripMenuItem.ShortcutKeyDisplayString = "F3";
            this.findToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.findToolStripMenuItem.Size = new System.Drawing.Size(88, 20);
            this.findToolStripMenuItem.Text = "Find";
            this.findToolStripMenuItem.Click += new System.EventHandler(this.findToolStripMenuItem_Click);
            // 
            // grdAddress
            // 
            this.grdAddress.AllowUserToAddRows = false;
            this.grdAddress.AllowUserToDeleteRows = false;
            this.grdAddress.AllowUserToResizeRows = false;
            this.grdAddress.BackgroundColor = System.Drawing.Color.White;
            this.grdAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdAddress.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdAddress.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(225, 235, 255);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdAddress.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdAddress.DisplayBlobRectangle = true;
            this.grdAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAddress.GridColor = System.Drawing.Color.White;
            this.grdAddress.GridSettings = this.grsWhiteWhite;
            this.grdAddress.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdAddress.HiddenFields")));
            this.grdAddress.Language = null;
            this.grdAddress.Location = new System.Drawing.Point(1, 0);
            this.grdAddress.MenuImageList = null;
            this.grdAddress.Name = "grdAddress";
            this.grdAddress.NoOrderFields = "";
            this.grdAddress.OrderingColumnDiffColor = true;
            this.grdAddress.ReadOnly = true;
            this.grdAddress.RowHeadersWidth = 25;
            this.grdAddress.RowTemplate.Height = 17;
            this.grdAddress.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdAddress.ShowChecks = false;
            this.grdAddress.ShowColProp = true;
            this.grdAddress.ShowExport = true;
            this.grdAddress.ShowZeros = true;
            this.grdAddress.Size = new System.Drawing.Size(562, 451);
            this.grdAddress.TabIndex = 112;
            this.grdAddress.WrapTitle = false;
            // 
            // pnlAddress
            // 
            this.pnlAddress.BackColor = System.Drawing.Color.FromArgb(198, 217, 255);
            this.pnlAddress.Controls.Add(this.grdAddress);
            this.pnlAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddress.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlAddress.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlAddress.Location = new System.Drawing.Point(255, 0);
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.pnlAddress.Size = new System.Drawing.Size(563, 451);
            this.pnlAddress.TabIndex = 113;
            // 
            // dlgSelectAddressFromPartner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 487);
            this.ControlBox = true;
            this.Controls.Add(this.pnlAddress);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.pnlLeft);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgSelectAddressFromPartner";
            this.SaveSettings = true;
            this.Text = "Select address from partner";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dialog_FormClosing);
            this.Load += new System.EventHandler(this.dlgSelectAdr_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlLeft, 0);
            this.Controls.SetChildIndex(this.menuStrip, 0);
            this.Controls.SetChildIndex(this.pnlAddress, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlDocGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDocument)).EndInit();
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            this.pnlDocHeader.ResumeLayout(false);
            this.pnlDocHeader.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAddress)).EndInit();
            this.pnlAddress.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pComponents.pPanel pnlLeft;
        private pComponents.pPanel pnlDocGrid;
        private pComponents.pDBGridViewSpecial_Ima2 grdDocument;
        private pComponents.pCollapsePanel gbSearch;
        private pComponents.pLabel lblFilter;
        private pComponents.pTextBox txtDocFilter;
        private pComponents.pPanel pnlDocHeader;
        private pComponents.pLabel lblDocuments;
        private pComponents.pMenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findToolStripMenuItem;
        public pComponents.pDBGridViewSpecial_Ima2 grdAddress;
        private pComponents.pPanel pnlAddress;
    }
}

namespace ima
{
    partial class frmVendorContracts
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVendorContracts));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsMain = new pComponents.pToolStrip();
            this.tsbInsert = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUploadedDocs = new System.Windows.Forms.ToolStripButton();
            this.tsbReport = new System.Windows.Forms.ToolStripButton();
            this.pMenuStrip1 = new pComponents.pMenuStrip();
            this.mnuAddRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetFocus = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain = new pComponents.pPanel();
            this.dgvVendorContracts = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlSeparator = new pComponents.pPanel();
            this.cpSettings = new pComponents.pCollapsePanel();
            this.lblFields = new pComponents.pLabel();
            this.lblSearchText = new pComponents.pLabel();
            this.txtSearch = new pComponents.pTextBox();
            this.cbFields = new pComponents.pComboBox();
            this.btnFilterOff = new pComponents.pButton();
            this.btnCountRows = new pComponents.pButton();
            this.tsMain.SuspendLayout();
            this.pMenuStrip1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVendorContracts)).BeginInit();
            this.cpSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "ic_text_edit.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "clipboard-copy2[1].bmp");
            this.imlGridMenu.Images.SetKeyName(2, "images36.bmp");
            this.imlGridMenu.Images.SetKeyName(3, "Calc.bmp");
            this.imlGridMenu.Images.SetKeyName(4, "EXCEL-w.bmp");
            // 
            // tsMain
            // 
            this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbInsert,
            this.tsbEdit,
            this.tsbDelete,
            this.tsSeparator1,
            this.tsbRefresh,
            this.tsSeparator2,
            this.tsbUploadedDocs,
            this.tsbReport});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Padding = new System.Windows.Forms.Padding(0);
            this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMain.Size = new System.Drawing.Size(766, 30);
            this.tsMain.TabIndex = 25;
            this.tsMain.Text = "pToolStrip1";
            // 
            // tsbInsert
            // 
            this.tsbInsert.Image = ((System.Drawing.Image)(resources.GetObject("tsbInsert.Image")));
            this.tsbInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInsert.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.tsbInsert.Name = "tsbInsert";
            this.tsbInsert.Padding = new System.Windows.Forms.Padding(4);
            this.tsbInsert.Size = new System.Drawing.Size(59, 28);
            this.tsbInsert.Text = "Insert";
            this.tsbInsert.Click += new System.EventHandler(this.tsbInsertEdit_Click);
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
            this.tsbEdit.Click += new System.EventHandler(this.tsbInsertEdit_Click);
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
            // tsSeparator1
            // 
            this.tsSeparator1.Name = "tsSeparator1";
            this.tsSeparator1.Size = new System.Drawing.Size(6, 30);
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
            // tsSeparator2
            // 
            this.tsSeparator2.Name = "tsSeparator2";
            this.tsSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // tsbUploadedDocs
            // 
            this.tsbUploadedDocs.Image = global::ima.Properties.Resources.Document_Web;
            this.tsbUploadedDocs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUploadedDocs.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.tsbUploadedDocs.Name = "tsbUploadedDocs";
            this.tsbUploadedDocs.Padding = new System.Windows.Forms.Padding(4);
            this.tsbUploadedDocs.Size = new System.Drawing.Size(109, 28);
            this.tsbUploadedDocs.Text = "Uploaded docs";
            this.tsbUploadedDocs.Click += new System.EventHandler(this.tsbUploadedDocs_Click);
            // 
            // tsbReport
            // 
            this.tsbReport.Image = ((System.Drawing.Image)(resources.GetObject("tsbReport.Image")));
            this.tsbReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReport.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.tsbReport.Name = "tsbReport";
            this.tsbReport.Padding = new System.Windows.Forms.Padding(4);
            this.tsbReport.Size = new System.Drawing.Size(60, 28);
            this.tsbReport.Text = "Report";
            this.tsbReport.Visible = false;
            this.tsbReport.Click += new System.EventHandler(this.tsbReport_Click);
            // 
            // pMenuStrip1
            // 
            this.pMenuStrip1.AllowMerge = false;
            this.pMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddRecord,
            this.mnuEditRecord,
            this.mnuSetFocus});
            this.pMenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.pMenuStrip1.Name = "pMenuStrip1";
            this.pMenuStrip1.Size = new System.Drawing.Size(766, 24);
            this.pMenuStrip1.TabIndex = 26;
            this.pMenuStrip1.Text = "pMenuStrip1";
            this.pMenuStrip1.Visible = false;
            // 
            // mnuAddRecord
            // 
            this.mnuAddRecord.Name = "mnuAddRecord";
            this.mnuAddRecord.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnuAddRecord.Size = new System.Drawing.Size(79, 20);
            this.mnuAddRecord.Text = "Add record";
            // 
            // mnuEditRecord
            // 
            this.mnuEditRecord.Name = "mnuEditRecord";
            this.mnuEditRecord.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuEditRecord.Size = new System.Drawing.Size(75, 20);
            this.mnuEditRecord.Text = "Edit record";
            // 
            // mnuSetFocus
            // 
            this.mnuSetFocus.Name = "mnuSetFocus";
            this.mnuSetFocus.ShortcutKeyDisplayString = "F3";
            this.mnuSetFocus.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuSetFocus.Size = new System.Drawing.Size(88, 20);
            this.mnuSetFocus.Text = "Set focus on";
            this.mnuSetFocus.Click += new System.EventHandler(this.mnuSetFocus_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.dgvVendorContracts);
            this.pnlMain.Controls.Add(this.pnlSeparator);
            this.pnlMain.Controls.Add(this.cpSettings);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 30);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(766, 480);
            this.pnlMain.TabIndex = 27;
            // 
            // dgvVendorContracts
            // 
            this.dgvVendorContracts.AllowUserToAddRows = false;
            this.dgvVendorContracts.AllowUserToDeleteRows = false;
            this.dgvVendorContracts.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVendorContracts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVendorContracts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVendorContracts.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvVendorContracts.DisplayBlobRectangle = true;
            this.dgvVendorContracts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVendorContracts.GridSettings = grs;
            this.dgvVendorContracts.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvVendorContracts.HiddenFields")));
            this.dgvVendorContracts.HideFieldsSetAsHidden = true;
            this.dgvVendorContracts.Language = null;
            this.dgvVendorContracts.Location = new System.Drawing.Point(5, 89);
            this.dgvVendorContracts.MenuImageList = null;
            this.dgvVendorContracts.MultiSelect = false;
            this.dgvVendorContracts.Name = "dgvVendorContracts";
            this.dgvVendorContracts.NoOrderFields = null;
            this.dgvVendorContracts.OrderingColumnDiffColor = true;
            this.dgvVendorContracts.ReadOnly = true;
            this.dgvVendorContracts.RowTemplate.Height = 17;
            this.dgvVendorContracts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVendorContracts.ShowChecks = false;
            this.dgvVendorContracts.ShowColProp = true;
            this.dgvVendorContracts.ShowExport = true;
            this.dgvVendorContracts.ShowZeros = true;
            this.dgvVendorContracts.Size = new System.Drawing.Size(756, 386);
            this.dgvVendorContracts.TabIndex = 6;
            this.dgvVendorContracts.WrapTitle = false;
            this.dgvVendorContracts.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dgvVendorContracts_pOnPropChangeClick);
            this.dgvVendorContracts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVendorContracts_CellClick);
            this.dgvVendorContracts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVendorContracts_CellDoubleClick);
            // 
            // pnlSeparator
            // 
            this.pnlSeparator.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSeparator.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSeparator.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSeparator.Location = new System.Drawing.Point(5, 84);
            this.pnlSeparator.Name = "pnlSeparator";
            this.pnlSeparator.Size = new System.Drawing.Size(756, 5);
            this.pnlSeparator.TabIndex = 5;
            // 
            // cpSettings
            // 
            this.cpSettings.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpSettings.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpSettings.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpSettings.Controls.Add(this.lblFields);
            this.cpSettings.Controls.Add(this.lblSearchText);
            this.cpSettings.Controls.Add(this.txtSearch);
            this.cpSettings.Controls.Add(this.cbFields);
            this.cpSettings.Controls.Add(this.btnFilterOff);
            this.cpSettings.Controls.Add(this.btnCountRows);
            this.cpSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpSettings.FullHeight = 79;
            this.cpSettings.FullWidth = 200;
            this.cpSettings.Int1 = 0;
            this.cpSettings.Int2 = 0;
            this.cpSettings.Int3 = 0;
            this.cpSettings.Int4 = 0;
            this.cpSettings.Location = new System.Drawing.Point(5, 5);
            this.cpSettings.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpSettings.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpSettings.Name = "cpSettings";
            this.cpSettings.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpSettings.Size = new System.Drawing.Size(756, 79);
            this.cpSettings.Str1 = null;
            this.cpSettings.Str2 = null;
            this.cpSettings.Str3 = null;
            this.cpSettings.Str4 = null;
            this.cpSettings.TabIndex = 2;
            this.cpSettings.Title = "Settings";
            this.cpSettings.TitleAntiAlias = false;
            this.cpSettings.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpSettings.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpSettings.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpSettings.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // lblFields
            // 
            this.lblFields.Int1 = 0;
            this.lblFields.Location = new System.Drawing.Point(234, 29);
            this.lblFields.Name = "lblFields";
            this.lblFields.pText1 = "";
            this.lblFields.pText2 = "";
            this.lblFields.pText3 = "";
            this.lblFields.Size = new System.Drawing.Size(223, 17);
            this.lblFields.TabIndex = 9;
            this.lblFields.Text = "Fields";
            this.lblFields.UseCompatibleTextRendering = true;
            // 
            // lblSearchText
            // 
            this.lblSearchText.Int1 = 0;
            this.lblSearchText.Location = new System.Drawing.Point(5, 29);
            this.lblSearchText.Name = "lblSearchText";
            this.lblSearchText.pText1 = "";
            this.lblSearchText.pText2 = "";
            this.lblSearchText.pText3 = "";
            this.lblSearchText.Size = new System.Drawing.Size(223, 17);
            this.lblSearchText.TabIndex = 8;
            this.lblSearchText.Text = "Search text";
            this.lblSearchText.UseCompatibleTextRendering = true;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.DefaultValue = double.NaN;
            this.txtSearch.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch.Location = new System.Drawing.Point(234, 46);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.pColor = System.Drawing.Color.White;
            this.txtSearch.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtSearch.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtSearch.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSearch.pText1 = "";
            this.txtSearch.pText2 = "";
            this.txtSearch.pText3 = "";
            this.txtSearch.pType = TEditType.etText;
            this.txtSearch.Size = new System.Drawing.Size(209, 22);
            this.txtSearch.TabIndex = 7;
            this.txtSearch.Value = "";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // cbFields
            // 
            this.cbFields.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbFields.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFields.FormattingEnabled = true;
            this.cbFields.Location = new System.Drawing.Point(5, 46);
            this.cbFields.Name = "cbFields";
            this.cbFields.Size = new System.Drawing.Size(209, 23);
            this.cbFields.TabIndex = 6;
            this.cbFields.TranslateIt = true;
            // 
            // btnFilterOff
            // 
            this.btnFilterOff.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterOff.Image")));
            this.btnFilterOff.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFilterOff.Location = new System.Drawing.Point(660, 43);
            this.btnFilterOff.Name = "btnFilterOff";
            this.btnFilterOff.Size = new System.Drawing.Size(142, 25);
            this.btnFilterOff.TabIndex = 5;
            this.btnFilterOff.Text = "Filter off";
            this.btnFilterOff.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnFilterOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFilterOff.UseVisualStyleBackColor = true;
            this.btnFilterOff.Visible = false;
            // 
            // btnCountRows
            // 
            this.btnCountRows.Image = ((System.Drawing.Image)(resources.GetObject("btnCountRows.Image")));
            this.btnCountRows.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnCountRows.Location = new System.Drawing.Point(512, 43);
            this.btnCountRows.Name = "btnCountRows";
            this.btnCountRows.Size = new System.Drawing.Size(142, 25);
            this.btnCountRows.TabIndex = 4;
            this.btnCountRows.Text = "Count rows";
            this.btnCountRows.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnCountRows.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCountRows.UseVisualStyleBackColor = true;
            this.btnCountRows.Visible = false;
            // 
            // frmVendorContracts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 510);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.pMenuStrip1);
            this.Name = "frmVendorContracts";
            this.Text = "optc_vendor_contract";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVendorContracts_FormClosing);
            this.Load += new System.EventHandler(this.frmVendorContracts_Load);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.pMenuStrip1.ResumeLayout(false);
            this.pMenuStrip1.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVendorContracts)).EndInit();
            this.cpSettings.ResumeLayout(false);
            this.cpSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private pComponents.pToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tsbInsert;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator tsSeparator1;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator tsSeparator2;
        private System.Windows.Forms.ToolStripButton tsbUploadedDocs;
        private pComponents.pMenuStrip pMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuAddRecord;
        private System.Windows.Forms.ToolStripMenuItem mnuEditRecord;
        private System.Windows.Forms.ToolStripMenuItem mnuSetFocus;
        private pComponents.pPanel pnlMain;
        private pComponents.pDBGridViewSpecial_Ima2 dgvVendorContracts;
        private pComponents.pPanel pnlSeparator;
        private pComponents.pCollapsePanel cpSettings;
        private pComponents.pLabel lblFields;
        private pComponents.pLabel lblSearchText;
        private pComponents.pTextBox txtSearch;
        private pComponents.pComboBox cbFields;
        private pComponents.pButton btnFilterOff;
        private pComponents.pButton btnCountRows;
        private System.Windows.Forms.ToolStripButton tsbReport;
    }
}

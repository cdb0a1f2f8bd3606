namespace ima
{
    partial class frmVehicleTraction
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVehicleTraction));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ts = new pComponents.pToolStrip();
            this.ciInsert = new System.Windows.Forms.ToolStripButton();
            this.ciEdit = new System.Windows.Forms.ToolStripButton();
            this.ciDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ciRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ciPrint = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new pComponents.pMenuStrip();
            this.mnuF7 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuF8 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFind = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain = new pComponents.pPanel();
            this.dgw = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlSpacer = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.lblFilterText = new pComponents.pLabel();
            this.lblFilterColumn = new pComponents.pLabel();
            this.txtFilter = new pComponents.pTextBox();
            this.cmbFilter = new pComponents.pComboBox();
            this.btnClearFilter = new pComponents.pButton();
            this.btnSetFilter = new pComponents.pButton();
            this.ts.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgw)).BeginInit();
            this.cpFilter.SuspendLayout();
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
            // ts
            // 
            this.ts.GradientBegin = System.Drawing.Color.Gainsboro;
            this.ts.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.ts.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.ts.GripMargin = new System.Windows.Forms.Padding(0);
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ciInsert,
            this.ciEdit,
            this.ciDelete,
            this.toolStripSeparator1,
            this.ciRefresh,
            this.toolStripSeparator2,
            this.ciPrint});
            this.ts.Location = new System.Drawing.Point(0, 0);
            this.ts.Name = "ts";
            this.ts.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.ts.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.ts.Size = new System.Drawing.Size(668, 31);
            this.ts.TabIndex = 21;
            this.ts.Text = "pToolStrip1";
            // 
            // ciInsert
            // 
            this.ciInsert.Image = global::ima.Properties.Resources.document_add;
            this.ciInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ciInsert.Name = "ciInsert";
            this.ciInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ciInsert.Size = new System.Drawing.Size(68, 20);
            this.ciInsert.Text = "Novi";
            this.ciInsert.Click += new System.EventHandler(this.ciInsert_Click);
            // 
            // ciEdit
            // 
            this.ciEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.ciEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ciEdit.Name = "ciEdit";
            this.ciEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ciEdit.Size = new System.Drawing.Size(65, 20);
            this.ciEdit.Text = "Izmeni";
            this.ciEdit.Click += new System.EventHandler(this.ciInsert_Click);
            // 
            // ciDelete
            // 
            this.ciDelete.Image = global::ima.Properties.Resources.document_delete;
            this.ciDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ciDelete.Name = "ciDelete";
            this.ciDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ciDelete.Size = new System.Drawing.Size(78, 20);
            this.ciDelete.Text = "Obriši";
            this.ciDelete.Click += new System.EventHandler(this.ciDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // ciRefresh
            // 
            this.ciRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.ciRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ciRefresh.Name = "ciRefresh";
            this.ciRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ciRefresh.Size = new System.Drawing.Size(85, 20);
            this.ciRefresh.Text = "Osveži";
            this.ciRefresh.Click += new System.EventHandler(this.ciRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // ciPrint
            // 
            this.ciPrint.Image = global::ima.Properties.Resources.Printer;
            this.ciPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ciPrint.Name = "ciPrint";
            this.ciPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.ciPrint.Size = new System.Drawing.Size(69, 20);
            this.ciPrint.Text = "Štampa";
            this.ciPrint.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.AllowMerge = false;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuF7,
            this.mnuF8,
            this.mnuFind});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(668, 24);
            this.menuStrip1.TabIndex = 22;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // mnuF7
            // 
            this.mnuF7.Name = "mnuF7";
            this.mnuF7.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnuF7.Size = new System.Drawing.Size(73, 20);
            this.mnuF7.Text = "F7";
            // 
            // mnuF8
            // 
            this.mnuF8.Name = "mnuF8";
            this.mnuF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuF8.Size = new System.Drawing.Size(71, 20);
            this.mnuF8.Text = "F8";
            // 
            // mnuFind
            // 
            this.mnuFind.Name = "mnuFind";
            this.mnuFind.ShortcutKeyDisplayString = "F3";
            this.mnuFind.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuFind.Size = new System.Drawing.Size(83, 20);
            this.mnuFind.Text = "Pretraga";
            this.mnuFind.Click += new System.EventHandler(this.textBoxActivate);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.dgw);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.cpFilter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(668, 486);
            this.pnlMain.TabIndex = 23;
            // 
            // dgw
            // 
            this.dgw.AllowUserToAddRows = false;
            this.dgw.AllowUserToDeleteRows = false;
            this.dgw.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgw.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgw.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgw.DisplayBlobRectangle = true;
            this.dgw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgw.GridSettings = this.grs;
            this.dgw.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgw.HiddenFields")));
            this.dgw.Language = null;
            this.dgw.Location = new System.Drawing.Point(5, 89);
            this.dgw.MenuImageList = null;
            this.dgw.MultiSelect = false;
            this.dgw.Name = "dgw";
            this.dgw.NoOrderFields = null;
            this.dgw.OrderingColumnDiffColor = true;
            this.dgw.ReadOnly = true;
            this.dgw.RowTemplate.Height = 17;
            this.dgw.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgw.ShowChecks = false;
            this.dgw.ShowColProp = true;
            this.dgw.ShowExport = true;
            this.dgw.ShowZeros = true;
            this.dgw.Size = new System.Drawing.Size(658, 392);
            this.dgw.TabIndex = 6;
            this.dgw.WrapTitle = false;
            this.dgw.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pOnPropChangeClick);
            this.dgw.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgw_CellClick);
            this.dgw.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgw_CellDoubleClick);
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlSpacer.Location = new System.Drawing.Point(5, 84);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(658, 5);
            this.pnlSpacer.TabIndex = 5;
            // 
            // cpFilter
            // 
            this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpFilter.Controls.Add(this.lblFilterText);
            this.cpFilter.Controls.Add(this.lblFilterColumn);
            this.cpFilter.Controls.Add(this.txtFilter);
            this.cpFilter.Controls.Add(this.cmbFilter);
            this.cpFilter.Controls.Add(this.btnClearFilter);
            this.cpFilter.Controls.Add(this.btnSetFilter);
            this.cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpFilter.FullHeight = 79;
            this.cpFilter.FullWidth = 200;
            this.cpFilter.Int1 = 0;
            this.cpFilter.Int2 = 0;
            this.cpFilter.Int3 = 0;
            this.cpFilter.Int4 = 0;
            this.cpFilter.Location = new System.Drawing.Point(5, 5);
            this.cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpFilter.Name = "cpFilter";
            this.cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpFilter.Size = new System.Drawing.Size(658, 79);
            this.cpFilter.Str1 = null;
            this.cpFilter.Str2 = null;
            this.cpFilter.Str3 = null;
            this.cpFilter.Str4 = null;
            this.cpFilter.TabIndex = 2;
            this.cpFilter.Title = "Filter";
            this.cpFilter.TitleAntiAlias = false;
            this.cpFilter.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // lblFilterText
            // 
            this.lblFilterText.Int1 = 0;
            this.lblFilterText.Location = new System.Drawing.Point(234, 29);
            this.lblFilterText.Name = "lblFilterText";
            this.lblFilterText.pText1 = "";
            this.lblFilterText.pText2 = "";
            this.lblFilterText.pText3 = "";
            this.lblFilterText.Size = new System.Drawing.Size(223, 17);
            this.lblFilterText.TabIndex = 9;
            this.lblFilterText.Text = "Tekst za filter:";
            this.lblFilterText.UseCompatibleTextRendering = true;
            // 
            // lblFilterColumn
            // 
            this.lblFilterColumn.Int1 = 0;
            this.lblFilterColumn.Location = new System.Drawing.Point(5, 29);
            this.lblFilterColumn.Name = "lblFilterColumn";
            this.lblFilterColumn.pText1 = "";
            this.lblFilterColumn.pText2 = "";
            this.lblFilterColumn.pText3 = "";
            this.lblFilterColumn.Size = new System.Drawing.Size(223, 17);
            this.lblFilterColumn.TabIndex = 8;
            this.lblFilterColumn.Text = "Kolona za filter:";
            this.lblFilterColumn.UseCompatibleTextRendering = true;
            // 
            // txtFilter
            // 
            this.txtFilter.BackColor = System.Drawing.Color.White;
            this.txtFilter.DefaultValue = double.NaN;
            this.txtFilter.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilter.Location = new System.Drawing.Point(234, 46);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.pColor = System.Drawing.Color.White;
            this.txtFilter.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilter.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFilter.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtFilter.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilter.pText1 = "";
            this.txtFilter.pText2 = "";
            this.txtFilter.pText3 = "";
            this.txtFilter.pType = TEditType.etText;
            this.txtFilter.Size = new System.Drawing.Size(209, 22);
            this.txtFilter.TabIndex = 7;
            this.txtFilter.Value = "";
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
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
            // btnClearFilter
            // 
            this.btnClearFilter.Image = global::ima.Properties.Resources.funnel_delete;
            this.btnClearFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnClearFilter.Location = new System.Drawing.Point(660, 43);
            this.btnClearFilter.Name = "btnClearFilter";
            this.btnClearFilter.Size = new System.Drawing.Size(142, 25);
            this.btnClearFilter.TabIndex = 5;
            this.btnClearFilter.Text = "Poništi filter";
            this.btnClearFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnClearFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClearFilter.UseVisualStyleBackColor = true;
            this.btnClearFilter.Visible = false;
            // 
            // btnSetFilter
            // 
            this.btnSetFilter.Image = global::ima.Properties.Resources.funnel_preferences;
            this.btnSetFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnSetFilter.Location = new System.Drawing.Point(512, 43);
            this.btnSetFilter.Name = "btnSetFilter";
            this.btnSetFilter.Size = new System.Drawing.Size(142, 25);
            this.btnSetFilter.TabIndex = 4;
            this.btnSetFilter.Text = "Podesi filter";
            this.btnSetFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnSetFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSetFilter.UseVisualStyleBackColor = true;
            this.btnSetFilter.Visible = false;
            // 
            // frmVehicleTraction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 517);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ts);
            this.Controls.Add(this.menuStrip1);
            this.Name = "frmVehicleTraction";
            this.Text = cDBDefinitions.Table_VehicleTraction;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVehicleTraction_FormClosing);
            this.Load += new System.EventHandler(this.frmVehicleTraction_Load);
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgw)).EndInit();
            this.cpFilter.ResumeLayout(false);
            this.cpFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pComponents.pToolStrip ts;
        private System.Windows.Forms.ToolStripButton ciInsert;
        private System.Windows.Forms.ToolStripButton ciEdit;
        private System.Windows.Forms.ToolStripButton ciDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ciRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton ciPrint;
        private pComponents.pMenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuF7;
        private System.Windows.Forms.ToolStripMenuItem mnuF8;
        private System.Windows.Forms.ToolStripMenuItem mnuFind;
        private pComponents.pPanel pnlMain;
        private pComponents.pDBGridViewSpecial_Ima2 dgw;
        private pComponents.pPanel pnlSpacer;
        private pComponents.pCollapsePanel cpFilter;
        private pComponents.pLabel lblFilterText;
        private pComponents.pLabel lblFilterColumn;
        private pComponents.pTextBox txtFilter;
        private pComponents.pComboBox cmbFilter;
        private pComponents.pButton btnClearFilter;
        private pComponents.pButton btnSetFilter;
    }
}

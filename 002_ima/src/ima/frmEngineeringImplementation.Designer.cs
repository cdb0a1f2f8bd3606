namespace ima
{
    partial class frmEngineeringImplementation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEngineeringImplementation));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDel = new System.Windows.Forms.ToolStripButton();
            this.tsbCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFormCaller = new System.Windows.Forms.ToolStripButton();
            this.pMenuStrip1 = new pComponents.pMenuStrip();
            this.tsmiF7 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiF8 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.pPanel1 = new pComponents.pPanel();
            this.pDBGridViewSpecial_Ima2 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel2 = new pComponents.pPanel();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.tbxFilter = new pComponents.pTextBox();
            this.pcbField = new pComponents.pComboBox();
            this.pButton2 = new pComponents.pButton();
            this.pButton1 = new pComponents.pButton();
            this.pToolStrip1.SuspendLayout();
            this.pMenuStrip1.SuspendLayout();
            this.pPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima2)).BeginInit();
            this.pCollapsePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "properties.png");
            this.imlGridMenu.Images.SetKeyName(1, "export.png");
            this.imlGridMenu.Images.SetKeyName(2, "filter.png");
            this.imlGridMenu.Images.SetKeyName(3, "order.png");
            this.imlGridMenu.Images.SetKeyName(4, "print.png");
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbEdit,
            this.tsbDel,
            this.tsbCopy,
            this.toolStripSeparator1,
            this.tsbRefresh,
            this.toolStripSeparator2,
            this.tsbFormCaller});
            this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(671, 30);
            this.pToolStrip1.TabIndex = 27;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbNew.Image")));
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Padding = new System.Windows.Forms.Padding(4);
            this.tsbNew.Size = new System.Drawing.Size(59, 28);
            this.tsbNew.Text = "Novo";
            this.tsbNew.Click += new System.EventHandler(this.ButtonClick);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdit.Image")));
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Padding = new System.Windows.Forms.Padding(4);
            this.tsbEdit.Size = new System.Drawing.Size(55, 28);
            this.tsbEdit.Text = "Editar";
            this.tsbEdit.Click += new System.EventHandler(this.ButtonClick);
            // 
            // tsbDel
            // 
            this.tsbDel.Image = ((System.Drawing.Image)(resources.GetObject("tsbDel.Image")));
            this.tsbDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDel.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Padding = new System.Windows.Forms.Padding(4);
            this.tsbDel.Size = new System.Drawing.Size(68, 28);
            this.tsbDel.Text = "Eliminar";
            this.tsbDel.Click += new System.EventHandler(this.tsbDel_Click);
            // 
            // tsbCopy
            // 
            this.tsbCopy.Image = ((System.Drawing.Image)(resources.GetObject("tsbCopy.Image")));
            this.tsbCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCopy.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.tsbCopy.Name = "tsbCopy";
            this.tsbCopy.Padding = new System.Windows.Forms.Padding(4);
            this.tsbCopy.Size = new System.Drawing.Size(63, 28);
            this.tsbCopy.Text = "Copiar";
            this.tsbCopy.Click += new System.EventHandler(this.tsbCopy_Click);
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
            this.tsbRefresh.Text = "Actualizar";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            this.toolStripSeparator2.Visible = false;
            // 
            // tsbFormCaller
            // 
            this.tsbFormCaller.Image = ((System.Drawing.Image)(resources.GetObject("tsbFormCaller.Image")));
            this.tsbFormCaller.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFormCaller.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.tsbFormCaller.Name = "tsbFormCaller";
            this.tsbFormCaller.Padding = new System.Windows.Forms.Padding(4);
            this.tsbFormCaller.Size = new System.Drawing.Size(60, 28);
            this.tsbFormCaller.Text = "Abrir";
            this.tsbFormCaller.Visible = false;
            this.tsbFormCaller.Click += new System.EventHandler(this.tsbFormCaller_Click);
            // 
            // pMenuStrip1
            // 
            this.pMenuStrip1.AllowMerge = false;
            this.pMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiF7,
            this.tsmiF8,
            this.tsmiFilter});
            this.pMenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.pMenuStrip1.Name = "pMenuStrip1";
            this.pMenuStrip1.Size = new System.Drawing.Size(671, 24);
            this.pMenuStrip1.TabIndex = 28;
            this.pMenuStrip1.Text = "pMenuStrip1";
            this.pMenuStrip1.Visible = false;
            // 
            // tsmiF7
            // 
            this.tsmiF7.Name = "tsmiF7";
            this.tsmiF7.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.tsmiF7.Size = new System.Drawing.Size(79, 20);
            this.tsmiF7.Text = "F7";
            // 
            // tsmiF8
            // 
            this.tsmiF8.Name = "tsmiF8";
            this.tsmiF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.tsmiF8.Size = new System.Drawing.Size(75, 20);
            this.tsmiF8.Text = "F8";
            // 
            // tsmiFilter
            // 
            this.tsmiFilter.Name = "tsmiFilter";
            this.tsmiFilter.ShortcutKeyDisplayString = "F3";
            this.tsmiFilter.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.tsmiFilter.Size = new System.Drawing.Size(88, 20);
            this.tsmiFilter.Text = "Filtro";
            this.tsmiFilter.Click += new System.EventHandler(this.frmClosePeriod_Load);
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.pDBGridViewSpecial_Ima2);
            this.pPanel1.Controls.Add(this.pPanel2);
            this.pPanel1.Controls.Add(this.pCollapsePanel1);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel1.Location = new System.Drawing.Point(0, 30);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.pPanel1.Size = new System.Drawing.Size(671, 488);
            this.pPanel1.TabIndex = 29;
            // 
            // pDBGridViewSpecial_Ima2
            // 
            this.pDBGridViewSpecial_Ima2.AllowUserToAddRows = false;
            this.pDBGridViewSpecial_Ima2.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial_Ima2.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pDBGridViewSpecial_Ima2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima2.DefaultCellStyle = dataGridViewCellStyle2;
            this.pDBGridViewSpecial_Ima2.DisplayBlobRectangle = true;
            this.pDBGridViewSpecial_Ima2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGridViewSpecial_Ima2.GridSettings = this.grs;
            this.pDBGridViewSpecial_Ima2.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial_Ima2.HiddenFields")));
            this.pDBGridViewSpecial_Ima2.HideFieldsSetAsHidden = true;
            this.pDBGridViewSpecial_Ima2.Language = null;
            this.pDBGridViewSpecial_Ima2.Location = new System.Drawing.Point(5, 89);
            this.pDBGridViewSpecial_Ima2.MenuImageList = null;
            this.pDBGridViewSpecial_Ima2.MultiSelect = false;
            this.pDBGridViewSpecial_Ima2.Name = "pDBGridViewSpecial_Ima2";
            this.pDBGridViewSpecial_Ima2.NoOrderFields = null;
            this.pDBGridViewSpecial_Ima2.OrderingColumnDiffColor = true;
            this.pDBGridViewSpecial_Ima2.ReadOnly = true;
            this.pDBGridViewSpecial_Ima2.RowTemplate.Height = 17;
            this.pDBGridViewSpecial_Ima2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial_Ima2.ShowChecks = false;
            this.pDBGridViewSpecial_Ima2.ShowColProp = true;
            this.pDBGridViewSpecial_Ima2.ShowExport = true;
            this.pDBGridViewSpecial_Ima2.ShowZeros = true;
            this.pDBGridViewSpecial_Ima2.Size = new System.Drawing.Size(661, 394);
            this.pDBGridViewSpecial_Ima2.TabIndex = 6;
            this.pDBGridViewSpecial_Ima2.WrapTitle = false;
            this.pDBGridViewSpecial_Ima2.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pmChangeParameters_Click);
            this.pDBGridViewSpecial_Ima2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGridViewSpecial_Ima2_CellClick);
            this.pDBGridViewSpecial_Ima2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStaff_CellDoubleClick);
            // 
            // pPanel2
            // 
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel2.Location = new System.Drawing.Point(5, 84);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(661, 5);
            this.pPanel2.TabIndex = 5;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel1.Controls.Add(this.pLabel2);
            this.pCollapsePanel1.Controls.Add(this.pLabel1);
            this.pCollapsePanel1.Controls.Add(this.tbxFilter);
            this.pCollapsePanel1.Controls.Add(this.pcbField);
            this.pCollapsePanel1.Controls.Add(this.pButton2);
            this.pCollapsePanel1.Controls.Add(this.pButton1);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 79;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(5, 5);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel1.Size = new System.Drawing.Size(661, 79);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 2;
            this.pCollapsePanel1.Title = "Filtro";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(234, 29);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(223, 17);
            this.pLabel2.TabIndex = 9;
            this.pLabel2.Text = "Valor a filtrar";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(5, 29);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(223, 17);
            this.pLabel1.TabIndex = 8;
            this.pLabel1.Text = "Campo";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // tbxFilter
            // 
            this.tbxFilter.BackColor = System.Drawing.Color.White;
            this.tbxFilter.DefaultValue = double.NaN;
            this.tbxFilter.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbxFilter.Location = new System.Drawing.Point(234, 46);
            this.tbxFilter.Name = "tbxFilter";
            this.tbxFilter.pColor = System.Drawing.Color.White;
            this.tbxFilter.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbxFilter.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbxFilter.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbxFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbxFilter.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbxFilter.pText1 = "";
            this.tbxFilter.pText2 = "";
            this.tbxFilter.pText3 = "";
            this.tbxFilter.pType = TEditType.etText;
            this.tbxFilter.Size = new System.Drawing.Size(209, 22);
            this.tbxFilter.TabIndex = 7;
            this.tbxFilter.Value = "";
            this.tbxFilter.TextChanged += new System.EventHandler(this.tbxFilter_TextChanged);
            // 
            // pcbField
            // 
            this.pcbField.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pcbField.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pcbField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pcbField.FormattingEnabled = true;
            this.pcbField.Location = new System.Drawing.Point(5, 46);
            this.pcbField.Name = "pcbField";
            this.pcbField.Size = new System.Drawing.Size(209, 23);
            this.pcbField.TabIndex = 6;
            this.pcbField.TranslateIt = true;
            // 
            // pButton2
            // 
            this.pButton2.Image = ((System.Drawing.Image)(resources.GetObject("pButton2.Image")));
            this.pButton2.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pButton2.Location = new System.Drawing.Point(660, 43);
            this.pButton2.Name = "pButton2";
            this.pButton2.Size = new System.Drawing.Size(142, 25);
            this.pButton2.TabIndex = 5;
            this.pButton2.Text = "Limpar";
            this.pButton2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButton2.UseVisualStyleBackColor = true;
            this.pButton2.Visible = false;
            // 
            // pButton1
            // 
            this.pButton1.Image = ((System.Drawing.Image)(resources.GetObject("pButton1.Image")));
            this.pButton1.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pButton1.Location = new System.Drawing.Point(512, 43);
            this.pButton1.Name = "pButton1";
            this.pButton1.Size = new System.Drawing.Size(142, 25);
            this.pButton1.TabIndex = 4;
            this.pButton1.Text = "Pesquisar";
            this.pButton1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButton1.UseVisualStyleBackColor = true;
            this.pButton1.Visible = false;
            // 
            // frmEngineeringImplementation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 518);
            this.Controls.Add(this.pPanel1);
            this.Controls.Add(this.pToolStrip1);
            this.Controls.Add(this.pMenuStrip1);
            this.Name = "frmEngineeringImplementation";
            this.Text = "Engenharia e Implementação";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEngineeringImplementation_FormClosing);
            this.Load += new System.EventHandler(this.Form_Activated);
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.pMenuStrip1.ResumeLayout(false);
            this.pMenuStrip1.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima2)).EndInit();
            this.pCollapsePanel1.ResumeLayout(false);
            this.pCollapsePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private pComponents.pToolStrip pToolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbFormCaller;
        private pComponents.pMenuStrip pMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiF7;
        private System.Windows.Forms.ToolStripMenuItem tsmiF8;
        private System.Windows.Forms.ToolStripMenuItem tsmiFilter;
        private pComponents.pPanel pPanel1;
        private pComponents.pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima2;
        private pComponents.pPanel pPanel2;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox tbxFilter;
        private pComponents.pComboBox pcbField;
        private pComponents.pButton pButton2;
        private pComponents.pButton pButton1;
        private System.Windows.Forms.ToolStripButton tsbCopy;
    }
}

namespace ima
{
    partial class frmSalesInvoiceNoLabel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private pComponents.pToolStrip tlsToolBar;
        private System.Windows.Forms.ToolStripButton tlbInsert;
        private System.Windows.Forms.ToolStripButton tlbModify;
        private System.Windows.Forms.ToolStripButton tlbDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton tlbRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tlbPrint;
        private pComponents.pMenuStrip mnuMainMenu;
        private System.Windows.Forms.ToolStripMenuItem itmEdit;
        private System.Windows.Forms.ToolStripMenuItem itmDelete;
        private System.Windows.Forms.ToolStripMenuItem itmDuplicate;
        private pComponents.pPanel bottomPanel;
        private pComponents.pDBGridViewSpecial_Daltavo2 grdVouchers;
        private pComponents.pPanel GridMenu;
        private pComponents.pCollapsePanel collapsePanel1;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel label2;
        private pComponents.pTextBox txtFilter;
        private pComponents.pComboBox cmbFilter;
        private pComponents.pButton btnClearFilter;
        private pComponents.pButton pButton1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesInvoiceNoLabel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tlsToolBar = new pComponents.pToolStrip();
            this.tlbInsert = new System.Windows.Forms.ToolStripButton();
            this.tlbModify = new System.Windows.Forms.ToolStripButton();
            this.tlbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tlbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlbPrint = new System.Windows.Forms.ToolStripButton();
            this.mnuMainMenu = new pComponents.pMenuStrip();
            this.itmEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.itmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.itmDuplicate = new System.Windows.Forms.ToolStripMenuItem();
            this.bottomPanel = new pComponents.pPanel();
            this.grdVouchers = new pComponents.pDBGridViewSpecial_Daltavo2();
            this.GridMenu = new pComponents.pPanel();
            this.collapsePanel1 = new pComponents.pCollapsePanel();
            this.pLabel1 = new pComponents.pLabel();
            this.label2 = new pComponents.pLabel();
            this.txtFilter = new pComponents.pTextBox();
            this.cmbFilter = new pComponents.pComboBox();
            this.btnClearFilter = new pComponents.pButton();
            this.pButton1 = new pComponents.pButton();
            this.tlsToolBar.SuspendLayout();
            this.mnuMainMenu.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVouchers)).BeginInit();
            this.collapsePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // tlsToolBar
            // 
            this.tlsToolBar.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tlsToolBar.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tlsToolBar.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tlsToolBar.GripMargin = new System.Windows.Forms.Padding(0);
            this.tlsToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlbInsert,
            this.tlbModify,
            this.tlbDelete,
            this.toolStripSeparator,
            this.tlbRefresh,
            this.toolStripSeparator1,
            this.tlbPrint});
            this.tlsToolBar.Location = new System.Drawing.Point(0, 0);
            this.tlsToolBar.Name = "tlsToolBar";
            this.tlsToolBar.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tlsToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tlsToolBar.Size = new System.Drawing.Size(668, 31);
            this.tlsToolBar.TabIndex = 31;
            this.tlsToolBar.Text = "ogTitolBar1";
            // 
            // tlbInsert
            // 
            this.tlbInsert.Image = global::ima.Properties.Resources.document_add;
            this.tlbInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbInsert.Name = "tlbInsert";
            this.tlbInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tlbInsert.Size = new System.Drawing.Size(71, 20);
            this.tlbInsert.Text = "Insert";
            this.tlbInsert.Visible = false;
            // 
            // tlbModify
            // 
            this.tlbModify.Image = global::ima.Properties.Resources.Edit_new;
            this.tlbModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbModify.Name = "tlbModify";
            this.tlbModify.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tlbModify.Size = new System.Drawing.Size(67, 20);
            this.tlbModify.Text = "Modifica";
            this.tlbModify.Click += new System.EventHandler(this.tlbModify_Click);
            // 
            // tlbDelete
            // 
            this.tlbDelete.Image = global::ima.Properties.Resources.document_delete;
            this.tlbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbDelete.Name = "tlbDelete";
            this.tlbDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tlbDelete.Size = new System.Drawing.Size(80, 20);
            this.tlbDelete.Text = "Elimina";
            this.tlbDelete.Visible = false;
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 23);
            // 
            // tlbRefresh
            // 
            this.tlbRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tlbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbRefresh.Name = "tlbRefresh";
            this.tlbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tlbRefresh.Size = new System.Drawing.Size(86, 20);
            this.tlbRefresh.Text = "Aggiorna";
            this.tlbRefresh.Click += new System.EventHandler(this.tlbRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tlbPrint
            // 
            this.tlbPrint.Image = global::ima.Properties.Resources.Printer;
            this.tlbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbPrint.Name = "tlbPrint";
            this.tlbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tlbPrint.Size = new System.Drawing.Size(72, 20);
            this.tlbPrint.Text = "Stampa";
            this.tlbPrint.Click += new System.EventHandler(this.tlbPrint_Click);
            // 
            // mnuMainMenu
            // 
            this.mnuMainMenu.AllowMerge = false;
            this.mnuMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmEdit,
            this.itmDelete,
            this.itmDuplicate});
            this.mnuMainMenu.Location = new System.Drawing.Point(0, 0);
            this.mnuMainMenu.Name = "mnuMainMenu";
            this.mnuMainMenu.Size = new System.Drawing.Size(668, 24);
            this.mnuMainMenu.TabIndex = 32;
            this.mnuMainMenu.Text = "mnuMainMenu";
            this.mnuMainMenu.Visible = false;
            // 
            // itmEdit
            // 
            this.itmEdit.Name = "itmEdit";
            this.itmEdit.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.itmEdit.Size = new System.Drawing.Size(79, 20);
            this.itmEdit.Text = "mnuEdit";
            // 
            // itmDelete
            // 
            this.itmDelete.Name = "itmDelete";
            this.itmDelete.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.itmDelete.Size = new System.Drawing.Size(75, 20);
            this.itmDelete.Text = "mnuDelete";
            // 
            // itmDuplicate
            // 
            this.itmDuplicate.Name = "itmDuplicate";
            this.itmDuplicate.ShortcutKeyDisplayString = "";
            this.itmDuplicate.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.itmDuplicate.Size = new System.Drawing.Size(88, 20);
            this.itmDuplicate.Text = "mnuDuplicate";
            this.itmDuplicate.Click += new System.EventHandler(this.mnuFilter_Click);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.grdVouchers);
            this.bottomPanel.Controls.Add(this.GridMenu);
            this.bottomPanel.Controls.Add(this.collapsePanel1);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.bottomPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.bottomPanel.Location = new System.Drawing.Point(0, 31);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(5);
            this.bottomPanel.Size = new System.Drawing.Size(668, 486);
            this.bottomPanel.TabIndex = 33;
            // 
            // grdVouchers
            // 
            this.grdVouchers.AllowUserToAddRows = false;
            this.grdVouchers.AllowUserToDeleteRows = false;
            this.grdVouchers.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdVouchers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdVouchers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdVouchers.DefaultCellStyle = dataGridViewCellStyle5;
            this.grdVouchers.DisplayBlobRectangle = true;
            this.grdVouchers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVouchers.GridSettings = grs;
            this.grdVouchers.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdVouchers.HiddenFields")));
            this.grdVouchers.HideFieldsSetAsHidden = true;
            this.grdVouchers.Language = null;
            this.grdVouchers.Location = new System.Drawing.Point(5, 89);
            this.grdVouchers.MenuImageList = null;
            this.grdVouchers.MultiSelect = false;
            this.grdVouchers.Name = "grdVouchers";
            this.grdVouchers.NoOrderFields = null;
            this.grdVouchers.OrderingColumnDiffColor = true;
            this.grdVouchers.ReadOnly = true;
            this.grdVouchers.RowTemplate.Height = 17;
            this.grdVouchers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVouchers.ShowChecks = false;
            this.grdVouchers.ShowColProp = true;
            this.grdVouchers.ShowExport = true;
            this.grdVouchers.ShowZeros = true;
            this.grdVouchers.Size = new System.Drawing.Size(658, 392);
            this.grdVouchers.TabIndex = 6;
            this.grdVouchers.WrapTitle = false;
            this.grdVouchers.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.mnuEdit_Click);
            this.grdVouchers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdVouchers_CellClick);
            this.grdVouchers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdVouchers_CellDoubleClick);
            // 
            // GridMenu
            // 
            this.GridMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridMenu.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.GridMenu.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.GridMenu.Location = new System.Drawing.Point(5, 84);
            this.GridMenu.Name = "GridMenu";
            this.GridMenu.Size = new System.Drawing.Size(658, 5);
            this.GridMenu.TabIndex = 5;
            // 
            // collapsePanel1
            // 
            this.collapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.collapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.collapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.collapsePanel1.Controls.Add(this.pLabel1);
            this.collapsePanel1.Controls.Add(this.label2);
            this.collapsePanel1.Controls.Add(this.txtFilter);
            this.collapsePanel1.Controls.Add(this.cmbFilter);
            this.collapsePanel1.Controls.Add(this.btnClearFilter);
            this.collapsePanel1.Controls.Add(this.pButton1);
            this.collapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsePanel1.FullHeight = 79;
            this.collapsePanel1.FullWidth = 200;
            this.collapsePanel1.Int1 = 0;
            this.collapsePanel1.Int2 = 0;
            this.collapsePanel1.Int3 = 0;
            this.collapsePanel1.Int4 = 0;
            this.collapsePanel1.Location = new System.Drawing.Point(5, 5);
            this.collapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.collapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.collapsePanel1.Name = "collapsePanel1";
            this.collapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.collapsePanel1.Size = new System.Drawing.Size(658, 79);
            this.collapsePanel1.Str1 = null;
            this.collapsePanel1.Str2 = null;
            this.collapsePanel1.Str3 = null;
            this.collapsePanel1.Str4 = null;
            this.collapsePanel1.TabIndex = 2;
            this.collapsePanel1.Title = "Filtro";
            this.collapsePanel1.TitleAntiAlias = false;
            this.collapsePanel1.TitleFont = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.collapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.collapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(234, 29);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(223, 17);
            this.pLabel1.TabIndex = 9;
            this.pLabel1.Text = "Inserisci la stringa del filtro";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.Int1 = 0;
            this.label2.Location = new System.Drawing.Point(5, 29);
            this.label2.Name = "label2";
            this.label2.pText1 = "";
            this.label2.pText2 = "";
            this.label2.pText3 = "";
            this.label2.Size = new System.Drawing.Size(223, 17);
            this.label2.TabIndex = 8;
            this.label2.Text = "Seleziona una colonna";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // txtFilter
            // 
            this.txtFilter.BackColor = System.Drawing.Color.White;
            this.txtFilter.DefaultValue = double.NaN;
            this.txtFilter.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtFilter.Location = new System.Drawing.Point(234, 46);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.pColor = System.Drawing.Color.White;
            this.txtFilter.pFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtFilter.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFilter.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
            this.txtFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtFilter.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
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
            this.btnClearFilter.Text = "Pulisci Filtro";
            this.btnClearFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnClearFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClearFilter.UseVisualStyleBackColor = true;
            this.btnClearFilter.Visible = false;
            // 
            // pButton1
            // 
            this.pButton1.Image = global::ima.Properties.Resources.funnel_preferences;
            this.pButton1.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pButton1.Location = new System.Drawing.Point(512, 43);
            this.pButton1.Name = "pButton1";
            this.pButton1.Size = new System.Drawing.Size(142, 25);
            this.pButton1.TabIndex = 4;
            this.pButton1.Text = "Filtro Dinamico";
            this.pButton1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButton1.UseVisualStyleBackColor = true;
            this.pButton1.Visible = false;
            // 
            // frmSalesInvoiceNoLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 517);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.tlsToolBar);
            this.Controls.Add(this.mnuMainMenu);
            this.Name = "frmSalesInvoiceNoLabel";
            this.Text = "Selezionare la fattura da stampare";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalesInvoiceNoLabel_FormClosing);
            this.Load += new System.EventHandler(this.frmSalesInvoiceNoLabel_Load);
            this.tlsToolBar.ResumeLayout(false);
            this.tlsToolBar.PerformLayout();
            this.mnuMainMenu.ResumeLayout(false);
            this.mnuMainMenu.PerformLayout();
            this.bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdVouchers)).EndInit();
            this.collapsePanel1.ResumeLayout(false);
            this.collapsePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

namespace ima
{
	partial class frmRoadPlanRoute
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
		
		#region Windows Forms Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoadPlanRoute));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pPanel1 = new pComponents.pPanel();
            this.dbgrd = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel2 = new pComponents.pPanel();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.tbFilterVal = new pComponents.pTextBox();
            this.cmbFilterCol = new pComponents.pComboBox();
            this.btnClear = new pComponents.pButton();
            this.btnSetting = new pComponents.pButton();
            this.tsGridMenu = new pComponents.pToolStrip();
            this.btnInsert = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.msGridMenu = new pComponents.pMenuStrip();
            this.miEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.miDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.miFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.pPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgrd)).BeginInit();
            this.pCollapsePanel1.SuspendLayout();
            this.tsGridMenu.SuspendLayout();
            this.msGridMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "table_edit.png");
            this.imlGridMenu.Images.SetKeyName(1, "table_properties.png");
            this.imlGridMenu.Images.SetKeyName(2, "table_delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "funnel.png");
            this.imlGridMenu.Images.SetKeyName(4, "cog2.png");
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.dbgrd);
            this.pPanel1.Controls.Add(this.pPanel2);
            this.pPanel1.Controls.Add(this.pCollapsePanel1);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(0, 31);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.pPanel1.Size = new System.Drawing.Size(668, 486);
            this.pPanel1.TabIndex = 33;
            // 
            // dbgrd
            // 
            this.dbgrd.AllowUserToAddRows = false;
            this.dbgrd.AllowUserToDeleteRows = false;
            this.dbgrd.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dbgrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgrd.DefaultCellStyle = dataGridViewCellStyle2;
            this.dbgrd.DisplayBlobRectangle = true;
            this.dbgrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbgrd.GridSettings = grs;
            this.dbgrd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgrd.HiddenFields")));
            this.dbgrd.Language = null;
            this.dbgrd.Location = new System.Drawing.Point(5, 89);
            this.dbgrd.MenuImageList = null;
            this.dbgrd.MultiSelect = false;
            this.dbgrd.Name = "dbgrd";
            this.dbgrd.NoOrderFields = null;
            this.dbgrd.OrderingColumnDiffColor = true;
            this.dbgrd.ReadOnly = true;
            this.dbgrd.RowTemplate.Height = 17;
            this.dbgrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbgrd.ShowChecks = false;
            this.dbgrd.ShowColProp = true;
            this.dbgrd.ShowExport = true;
            this.dbgrd.ShowZeros = true;
            this.dbgrd.Size = new System.Drawing.Size(658, 392);
            this.dbgrd.TabIndex = 6;
            this.dbgrd.WrapTitle = false;
            this.dbgrd.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.OnProperties);
            this.dbgrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridColumnClick);
            this.dbgrd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnDblClickPrint);
            // 
            // pPanel2
            // 
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(5, 84);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(658, 5);
            this.pPanel2.TabIndex = 5;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.pLabel2);
            this.pCollapsePanel1.Controls.Add(this.pLabel1);
            this.pCollapsePanel1.Controls.Add(this.tbFilterVal);
            this.pCollapsePanel1.Controls.Add(this.cmbFilterCol);
            this.pCollapsePanel1.Controls.Add(this.btnClear);
            this.pCollapsePanel1.Controls.Add(this.btnSetting);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 79;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(5, 5);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(658, 79);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 2;
            this.pCollapsePanel1.Title = "Filter, Print";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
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
            this.pLabel2.Text = "Vyhledávaná hodnota:";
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
            this.pLabel1.Text = "Vyhledávaný sloupec:";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // tbFilterVal
            // 
            this.tbFilterVal.BackColor = System.Drawing.Color.White;
            this.tbFilterVal.DefaultValue = double.NaN;
            this.tbFilterVal.Font = new System.Drawing.Font("Arial", 9F);
            this.tbFilterVal.Location = new System.Drawing.Point(234, 46);
            this.tbFilterVal.Name = "tbFilterVal";
            this.tbFilterVal.pColor = System.Drawing.Color.White;
            this.tbFilterVal.pFont = new System.Drawing.Font("Arial", 9F);
            this.tbFilterVal.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbFilterVal.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.tbFilterVal.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbFilterVal.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.tbFilterVal.pText1 = "";
            this.tbFilterVal.pText2 = "";
            this.tbFilterVal.pText3 = "";
            this.tbFilterVal.pType = TEditType.etText;
            this.tbFilterVal.Size = new System.Drawing.Size(209, 22);
            this.tbFilterVal.TabIndex = 7;
            this.tbFilterVal.Value = "";
            this.tbFilterVal.TextChanged += new System.EventHandler(this.OnFilterFieldChanged);
            // 
            // cmbFilterCol
            // 
            this.cmbFilterCol.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbFilterCol.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFilterCol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilterCol.FormattingEnabled = true;
            this.cmbFilterCol.Location = new System.Drawing.Point(5, 46);
            this.cmbFilterCol.Name = "cmbFilterCol";
            this.cmbFilterCol.Size = new System.Drawing.Size(209, 23);
            this.cmbFilterCol.TabIndex = 6;
            this.cmbFilterCol.TranslateIt = true;
            // 
            // btnClear
            // 
            this.btnClear.Image = global::ima.Properties.Resources.funnel_delete;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnClear.Location = new System.Drawing.Point(660, 43);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(142, 25);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "       Čefovat filter";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Visible = false;
            // 
            // btnSetting
            // 
            this.btnSetting.Image = global::ima.Properties.Resources.funnel_preferences;
            this.btnSetting.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnSetting.Location = new System.Drawing.Point(512, 43);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(142, 25);
            this.btnSetting.TabIndex = 4;
            this.btnSetting.Text = "Nastavit filtr";
            this.btnSetting.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnSetting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Visible = false;
            // 
            // tsGridMenu
            // 
            this.tsGridMenu.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsGridMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsGridMenu.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsGridMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsGridMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsGridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnInsert,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.tsbPrint});
            this.tsGridMenu.Location = new System.Drawing.Point(0, 0);
            this.tsGridMenu.Name = "tsGridMenu";
            this.tsGridMenu.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsGridMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsGridMenu.Size = new System.Drawing.Size(668, 31);
            this.tsGridMenu.TabIndex = 31;
            this.tsGridMenu.Text = "tsGridMenu";
            // 
            // btnInsert
            // 
            this.btnInsert.Image = global::ima.Properties.Resources.document_add;
            this.btnInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnInsert.Size = new System.Drawing.Size(68, 20);
            this.btnInsert.Text = "Vložit";
            this.btnInsert.Click += new System.EventHandler(this.OnEdit);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnEdit.Size = new System.Drawing.Size(65, 20);
            this.btnEdit.Text = "Upravit";
            this.btnEdit.Click += new System.EventHandler(this.OnEdit);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDelete.Size = new System.Drawing.Size(78, 20);
            this.btnDelete.Text = "Smazat";
            this.btnDelete.Click += new System.EventHandler(this.OnDeleteClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRefresh.Size = new System.Drawing.Size(85, 20);
            this.btnRefresh.Text = "Aktualizovat";
            this.btnRefresh.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = global::ima.Properties.Resources.Printer;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbPrint.Size = new System.Drawing.Size(69, 20);
            this.tsbPrint.Text = "Náhled";
            this.tsbPrint.Visible = false;
            // 
            // msGridMenu
            // 
            this.msGridMenu.AllowMerge = false;
            this.msGridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miEdit,
            this.miDelete,
            this.miFilter});
            this.msGridMenu.Location = new System.Drawing.Point(0, 0);
            this.msGridMenu.Name = "msGridMenu";
            this.msGridMenu.Size = new System.Drawing.Size(668, 24);
            this.msGridMenu.TabIndex = 32;
            this.msGridMenu.Text = "msGridMenu";
            this.msGridMenu.Visible = false;
            // 
            // miEdit
            // 
            this.miEdit.Name = "miEdit";
            this.miEdit.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.miEdit.Size = new System.Drawing.Size(73, 20);
            this.miEdit.Text = "Upravit";
            // 
            // miDelete
            // 
            this.miDelete.Name = "miDelete";
            this.miDelete.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.miDelete.Size = new System.Drawing.Size(71, 20);
            this.miDelete.Text = "Smazat";
            // 
            // miFilter
            // 
            this.miFilter.Name = "miFilter";
            this.miFilter.ShortcutKeyDisplayString = "";
            this.miFilter.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.miFilter.Size = new System.Drawing.Size(83, 20);
            this.miFilter.Text = "Vyhledat";
            this.miFilter.Click += new System.EventHandler(this.FilterColumn_OnHotKey);
            // 
            // frmRoadPlanRoute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 517);
            this.Controls.Add(this.pPanel1);
            this.Controls.Add(this.tsGridMenu);
            this.Controls.Add(this.msGridMenu);
            this.Name = "frmRoadPlanRoute";
            this.Text = "Správa tras";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChildForm_FormClosing);
            this.Load += new System.EventHandler(this.ChildForm_Load);
            this.pPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgrd)).EndInit();
            this.pCollapsePanel1.ResumeLayout(false);
            this.pCollapsePanel1.PerformLayout();
            this.tsGridMenu.ResumeLayout(false);
            this.tsGridMenu.PerformLayout();
            this.msGridMenu.ResumeLayout(false);
            this.msGridMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion

        private pComponents.pPanel pPanel1;
        private System.Windows.Forms.ToolStripButton btnInsert;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private pComponents.pMenuStrip msGridMenu;
        private System.Windows.Forms.ToolStripMenuItem miEdit;
        private System.Windows.Forms.ToolStripMenuItem miDelete;
        private System.Windows.Forms.ToolStripMenuItem miFilter;
        private pComponents.pToolStrip tsGridMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private pComponents.pDBGridViewSpecial_Ima2 dbgrd;
        private pComponents.pPanel pPanel2;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox tbFilterVal;
        private pComponents.pComboBox cmbFilterCol;
        private pComponents.pButton btnClear;
        private pComponents.pButton btnSetting;
    }
}

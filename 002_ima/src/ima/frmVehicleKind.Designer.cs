using pCommon;
using pComponents;

namespace ima
	{
	partial class frmVehicleKind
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVehicleKind));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tsToolStrip = new pComponents.pToolStrip();
			this.pbAgregar = new System.Windows.Forms.ToolStripButton();
			this.pbModificar = new System.Windows.Forms.ToolStripButton();
			this.pbEliminar = new System.Windows.Forms.ToolStripButton();
			this.tsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.pbRefresh = new System.Windows.Forms.ToolStripButton();
			this.tsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.pbPrint = new System.Windows.Forms.ToolStripButton();
			this.msMenuStrip = new pComponents.pMenuStrip();
			this.miFilterApply = new System.Windows.Forms.ToolStripMenuItem();
			this.miFilterDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.miFilterWriteHere = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlMain = new pComponents.pPanel();
			this.dgGrid = new pComponents.pDBGridViewSpecial_Ima2();
			this.pnlSeparator = new pComponents.pPanel();
			this.cpFilter = new pComponents.pCollapsePanel();
			this.lblFilterText = new pComponents.pLabel();
			this.lblFilterField = new pComponents.pLabel();
			this.pbTextBox1 = new pComponents.pTextBox();
			this.pcbComboBox1 = new pComponents.pComboBox();
			this.pbFilterDelete = new pComponents.pButton();
			this.pbFilterApply = new pComponents.pButton();
			this.tsToolStrip.SuspendLayout();
			this.msMenuStrip.SuspendLayout();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgGrid)).BeginInit();
			this.cpFilter.SuspendLayout();
			this.SuspendLayout();
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "Columns.png");
			this.imlGridMenu.Images.SetKeyName(1, "Export.png");
			this.imlGridMenu.Images.SetKeyName(2, "Filter.png");
			this.imlGridMenu.Images.SetKeyName(3, "Print.png");
			this.imlGridMenu.Images.SetKeyName(4, "Props.png");
			// 
			// tsToolStrip
			// 
			this.tsToolStrip.GradientBegin = System.Drawing.Color.Gainsboro;
			this.tsToolStrip.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.tsToolStrip.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.tsToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
			this.tsToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pbAgregar,
            this.pbModificar,
            this.pbEliminar,
            this.tsSeparator1,
            this.pbRefresh,
            this.tsSeparator2,
            this.pbPrint});
			this.tsToolStrip.Location = new System.Drawing.Point(0, 0);
			this.tsToolStrip.Name = "tsToolStrip";
			this.tsToolStrip.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.tsToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tsToolStrip.Size = new System.Drawing.Size(595, 31);
			this.tsToolStrip.TabIndex = 27;
			this.tsToolStrip.Text = "tsToolStrip";
			// 
			// pbAgregar
			// 
			this.pbAgregar.Image = global::ima.Properties.Resources.document_add;
			this.pbAgregar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pbAgregar.Name = "pbAgregar";
			this.pbAgregar.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.pbAgregar.Size = new System.Drawing.Size(68, 20);
			this.pbAgregar.Text = "Add";
			this.pbAgregar.Click += new System.EventHandler(this.pbAgregar_Click);
			// 
			// pbModificar
			// 
			this.pbModificar.Image = global::ima.Properties.Resources.Edit_new;
			this.pbModificar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pbModificar.Name = "pbModificar";
			this.pbModificar.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.pbModificar.Size = new System.Drawing.Size(65, 20);
			this.pbModificar.Text = "Edit";
			this.pbModificar.Click += new System.EventHandler(this.pbAgregar_Click);
			// 
			// pbEliminar
			// 
			this.pbEliminar.Image = global::ima.Properties.Resources.document_delete;
			this.pbEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pbEliminar.Name = "pbEliminar";
			this.pbEliminar.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.pbEliminar.Size = new System.Drawing.Size(78, 20);
			this.pbEliminar.Text = "Delete";
			this.pbEliminar.Click += new System.EventHandler(this.pbEliminar_Click);
			// 
			// tsSeparator1
			// 
			this.tsSeparator1.Name = "tsSeparator1";
			this.tsSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// pbRefresh
			// 
			this.pbRefresh.Image = global::ima.Properties.Resources.Refresh;
			this.pbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pbRefresh.Name = "pbRefresh";
			this.pbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.pbRefresh.Size = new System.Drawing.Size(85, 20);
			this.pbRefresh.Text = "Refresh";
			this.pbRefresh.Click += new System.EventHandler(this.pbRefresh_Click);
			// 
			// tsSeparator2
			// 
			this.tsSeparator2.Name = "tsSeparator2";
			this.tsSeparator2.Size = new System.Drawing.Size(6, 23);
			// 
			// pbPrint
			// 
			this.pbPrint.Image = global::ima.Properties.Resources.Printer;
			this.pbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pbPrint.Name = "pbPrint";
			this.pbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.pbPrint.Size = new System.Drawing.Size(69, 20);
			this.pbPrint.Text = "Print";
			this.pbPrint.Visible = false;
			// 
			// msMenuStrip
			// 
			this.msMenuStrip.AllowMerge = false;
			this.msMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFilterApply,
            this.miFilterDelete,
            this.miFilterWriteHere});
			this.msMenuStrip.Location = new System.Drawing.Point(0, 0);
			this.msMenuStrip.Name = "msMenuStrip";
			this.msMenuStrip.Size = new System.Drawing.Size(595, 24);
			this.msMenuStrip.TabIndex = 28;
			this.msMenuStrip.Text = "msMenuStrip";
			this.msMenuStrip.Visible = false;
			// 
			// miFilterApply
			// 
			this.miFilterApply.Name = "miFilterApply";
			this.miFilterApply.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.miFilterApply.Size = new System.Drawing.Size(73, 20);
			this.miFilterApply.Text = "Apply filter";
			// 
			// miFilterDelete
			// 
			this.miFilterDelete.Name = "miFilterDelete";
			this.miFilterDelete.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.miFilterDelete.Size = new System.Drawing.Size(71, 20);
			this.miFilterDelete.Text = "Delete filter";
			// 
			// miFilterWriteHere
			// 
			this.miFilterWriteHere.Name = "miFilterWriteHere";
			this.miFilterWriteHere.ShortcutKeyDisplayString = "F3";
			this.miFilterWriteHere.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.miFilterWriteHere.Size = new System.Drawing.Size(83, 20);
			this.miFilterWriteHere.Text = "Write here";
			this.miFilterWriteHere.Click += new System.EventHandler(this.miFilterWriteHere_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.dgGrid);
			this.pnlMain.Controls.Add(this.pnlSeparator);
			this.pnlMain.Controls.Add(this.cpFilter);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlMain.Location = new System.Drawing.Point(0, 31);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
			this.pnlMain.Size = new System.Drawing.Size(595, 396);
			this.pnlMain.TabIndex = 29;
			// 
			// dgGrid
			// 
			this.dgGrid.AllowUserToAddRows = false;
			this.dgGrid.AllowUserToDeleteRows = false;
			this.dgGrid.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgGrid.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgGrid.DisplayBlobRectangle = true;
			this.dgGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgGrid.GridSettings = this.grs;
			this.dgGrid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgGrid.HiddenFields")));
			this.dgGrid.Language = null;
			this.dgGrid.Location = new System.Drawing.Point(5, 89);
			this.dgGrid.MenuImageList = null;
			this.dgGrid.MultiSelect = false;
			this.dgGrid.Name = "dgGrid";
			this.dgGrid.NoOrderFields = null;
			this.dgGrid.OrderingColumnDiffColor = true;
			this.dgGrid.ReadOnly = true;
			this.dgGrid.RowTemplate.Height = 17;
			this.dgGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgGrid.ShowChecks = false;
			this.dgGrid.ShowColProp = true;
			this.dgGrid.ShowExport = true;
			this.dgGrid.ShowZeros = true;
			this.dgGrid.Size = new System.Drawing.Size(585, 302);
			this.dgGrid.TabIndex = 6;
			this.dgGrid.WrapTitle = false;
			this.dgGrid.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.miPropChange_Click);
			this.dgGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGrid_CellClick);
			this.dgGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGrid_CellDoubleClick);
			// 
			// pnlSeparator
			// 
			this.pnlSeparator.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSeparator.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlSeparator.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlSeparator.Location = new System.Drawing.Point(5, 84);
			this.pnlSeparator.Name = "pnlSeparator";
			this.pnlSeparator.Size = new System.Drawing.Size(585, 5);
			this.pnlSeparator.TabIndex = 5;
			// 
			// cpFilter
			// 
			this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
			this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
			this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
			this.cpFilter.Controls.Add(this.lblFilterText);
			this.cpFilter.Controls.Add(this.lblFilterField);
			this.cpFilter.Controls.Add(this.pbTextBox1);
			this.cpFilter.Controls.Add(this.pcbComboBox1);
			this.cpFilter.Controls.Add(this.pbFilterDelete);
			this.cpFilter.Controls.Add(this.pbFilterApply);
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
			this.cpFilter.Size = new System.Drawing.Size(585, 79);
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
			this.lblFilterText.Text = "Text";
			this.lblFilterText.UseCompatibleTextRendering = true;
			// 
			// lblFilterField
			// 
			this.lblFilterField.Int1 = 0;
			this.lblFilterField.Location = new System.Drawing.Point(5, 29);
			this.lblFilterField.Name = "lblFilterField";
			this.lblFilterField.pText1 = "";
			this.lblFilterField.pText2 = "";
			this.lblFilterField.pText3 = "";
			this.lblFilterField.Size = new System.Drawing.Size(223, 17);
			this.lblFilterField.TabIndex = 8;
			this.lblFilterField.Text = "Field";
			this.lblFilterField.UseCompatibleTextRendering = true;
			// 
			// pbTextBox1
			// 
			this.pbTextBox1.BackColor = System.Drawing.Color.White;
			this.pbTextBox1.DefaultValue = double.NaN;
			this.pbTextBox1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.pbTextBox1.Location = new System.Drawing.Point(234, 46);
			this.pbTextBox1.Name = "pbTextBox1";
			this.pbTextBox1.pColor = System.Drawing.Color.White;
			this.pbTextBox1.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.pbTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pbTextBox1.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.pbTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.pbTextBox1.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.pbTextBox1.pText1 = "";
			this.pbTextBox1.pText2 = "";
			this.pbTextBox1.pText3 = "";
			this.pbTextBox1.pType = TEditType.etText;
			this.pbTextBox1.Size = new System.Drawing.Size(209, 22);
			this.pbTextBox1.TabIndex = 7;
			this.pbTextBox1.Value = "";
			this.pbTextBox1.TextChanged += new System.EventHandler(this.pbTextBox1_TextChanged);
			// 
			// pcbComboBox1
			// 
			this.pcbComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.pcbComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.pcbComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pcbComboBox1.FormattingEnabled = true;
			this.pcbComboBox1.Location = new System.Drawing.Point(5, 46);
			this.pcbComboBox1.Name = "pcbComboBox1";
			this.pcbComboBox1.Size = new System.Drawing.Size(209, 23);
			this.pcbComboBox1.TabIndex = 6;
			this.pcbComboBox1.TranslateIt = true;
			// 
			// pbFilterDelete
			// 
			this.pbFilterDelete.Image = global::ima.Properties.Resources.funnel_delete;
			this.pbFilterDelete.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.pbFilterDelete.Location = new System.Drawing.Point(660, 43);
			this.pbFilterDelete.Name = "pbFilterDelete";
			this.pbFilterDelete.Size = new System.Drawing.Size(142, 25);
			this.pbFilterDelete.TabIndex = 5;
			this.pbFilterDelete.Text = "Delete filter";
			this.pbFilterDelete.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.pbFilterDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.pbFilterDelete.UseVisualStyleBackColor = true;
			this.pbFilterDelete.Visible = false;
			// 
			// pbFilterApply
			// 
			this.pbFilterApply.Image = global::ima.Properties.Resources.funnel_preferences;
			this.pbFilterApply.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.pbFilterApply.Location = new System.Drawing.Point(512, 43);
			this.pbFilterApply.Name = "pbFilterApply";
			this.pbFilterApply.Size = new System.Drawing.Size(142, 25);
			this.pbFilterApply.TabIndex = 4;
			this.pbFilterApply.Text = "Apply filter";
			this.pbFilterApply.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.pbFilterApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.pbFilterApply.UseVisualStyleBackColor = true;
			this.pbFilterApply.Visible = false;
			// 
			// frmVehicleKind
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(595, 427);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.tsToolStrip);
			this.Controls.Add(this.msMenuStrip);
			this.Name = "frmVehicleKind";
			this.Text = TN.VehicleKind;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVehicleKind_FormClosing);
			this.Load += new System.EventHandler(this.frmVehicleKind_Load);
			this.tsToolStrip.ResumeLayout(false);
			this.tsToolStrip.PerformLayout();
			this.msMenuStrip.ResumeLayout(false);
			this.msMenuStrip.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgGrid)).EndInit();
			this.cpFilter.ResumeLayout(false);
			this.cpFilter.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
			}

		private pComponents.pToolStrip tsToolStrip;
		private System.Windows.Forms.ToolStripButton pbAgregar;
		private System.Windows.Forms.ToolStripButton pbModificar;
		private System.Windows.Forms.ToolStripButton pbEliminar;
		private System.Windows.Forms.ToolStripSeparator tsSeparator1;
		private System.Windows.Forms.ToolStripButton pbRefresh;
		private System.Windows.Forms.ToolStripSeparator tsSeparator2;
		private System.Windows.Forms.ToolStripButton pbPrint;
		private pComponents.pMenuStrip msMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem miFilterApply;
		private System.Windows.Forms.ToolStripMenuItem miFilterDelete;
		private System.Windows.Forms.ToolStripMenuItem miFilterWriteHere;
		private pComponents.pPanel pnlMain;
		private pComponents.pDBGridViewSpecial_Ima2 dgGrid;
		private pComponents.pPanel pnlSeparator;
		private pComponents.pCollapsePanel cpFilter;
		private pComponents.pLabel lblFilterText;
		private pComponents.pLabel lblFilterField;
		private pComponents.pTextBox pbTextBox1;
		private pComponents.pComboBox pcbComboBox1;
		private pComponents.pButton pbFilterDelete;
		private pComponents.pButton pbFilterApply;
		}
	}

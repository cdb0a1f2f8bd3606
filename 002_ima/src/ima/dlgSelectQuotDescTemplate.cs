/*
 * Lists description templates of one kind (title, before-items or after-items) in a filterable
 * grid, previews the selected row's DOC_TEXT as rich text, and hands that rich text back when OK
 * is pressed. Setup must run before the form loads, because Refresh and GenerateMySqlDesc both
 * pick the column and table from type. Loading calls Refresh, which queries the database, binds
 * the grid, reapplies the filter and enables toolbar buttons from page rights. Insert and Edit
 * share one handler that opens dlgDescTempl and then reloads, selecting the saved record.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Specialized;
using Utils;
using DatabaseUtils;

namespace ima {

	/// <summary>
	/// Summary description for dlgSelectQuotDescTemplate.
	/// </summary>
	public class dlgSelectQuotDescTemplate : Repository.dlgBase {
    private pComponents.pToolStrip toolStrip;
    private System.Windows.Forms.ToolStripButton btnInsert;
    private System.Windows.Forms.ToolStripButton btnEdit;
    private System.Windows.Forms.ToolStripButton btnDelete;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton btnRefresh;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripButton btnPrint;
		public int type;
		public string FormCode;
		/// <summary>
		/// Set by ok_Click to the preview box's RTF; the caller reads it after an OK result.
		/// </summary>
		public string selectedText;
		private pComponents.pMenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem mnuF7;
		private System.Windows.Forms.ToolStripMenuItem mnuF8;
		private System.Windows.Forms.ToolStripMenuItem mnuSearch;
    private pComponents.pSplitContainer splitContainer;
    private pComponents.pPanel panelGrid;
    private pComponents.pDBGridViewSpecial_Ima2 grid;
    private pComponents.pPanel panelGridTop;
    private pComponents.pCollapsePanel cpFilter;
    private pComponents.pLabel lblFilterText;
    private pComponents.pLabel lblFilterColumn;
    private pComponents.pTextBox txtFilter;
    private pComponents.pComboBox cmbFilter;
    private pComponents.pButton btnClearFilter;
    private pComponents.pButton btnSetFilter;
    private pComponents.pRichTextBox rtbText;


		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public dlgSelectQuotDescTemplate() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
      // The designer leaves grid.Language null, so it is assigned here after InitializeComponent.
      grid.Language = global::Utils.pLanguageClass.lngMain;
      pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectQuotDescTemplate));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.toolStrip = new pComponents.pToolStrip();
			this.btnInsert = new System.Windows.Forms.ToolStripButton();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnPrint = new System.Windows.Forms.ToolStripButton();
			this.menuStrip = new pComponents.pMenuStrip();
			this.mnuF7 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuF8 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSearch = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer = new pComponents.pSplitContainer();
			this.panelGrid = new pComponents.pPanel();
			this.grid = new pComponents.pDBGridViewSpecial_Ima2();
			this.panelGridTop = new pComponents.pPanel();
			this.cpFilter = new pComponents.pCollapsePanel();
			this.lblFilterText = new pComponents.pLabel();
			this.lblFilterColumn = new pComponents.pLabel();
			this.txtFilter = new pComponents.pTextBox();
			this.cmbFilter = new pComponents.pComboBox();
			this.btnClearFilter = new pComponents.pButton();
			this.btnSetFilter = new pComponents.pButton();
			this.rtbText = new pComponents.pRichTextBox();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.menuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.panelGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.cpFilter.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 456);
			this.pPanel1.Size = new System.Drawing.Size(966, 36);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(43, 4);
			this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 2);
			this.btnOK.Click += new System.EventHandler(this.ok_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(136, 4);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 7, 2);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(722, 1);
			this.pPanel3.Size = new System.Drawing.Size(244, 35);
			// 
			// toolStrip
			// 
			this.toolStrip.GradientBegin = System.Drawing.Color.Gainsboro;
			this.toolStrip.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.toolStrip.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.toolStrip.GripMargin = new System.Windows.Forms.Padding(0);
			this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.btnInsert,
				this.btnEdit,
				this.btnDelete,
				this.toolStripSeparator1,
				this.btnRefresh,
				this.toolStripSeparator2,
				this.btnPrint});
			this.toolStrip.Location = new System.Drawing.Point(0, 0);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.toolStrip.Size = new System.Drawing.Size(966, 31);
			this.toolStrip.TabIndex = 27;
			this.toolStrip.Text = "toolStrip";
			// 
			// btnInsert
			// 
			this.btnInsert.Image = Properties.Resources.document_add;
			this.btnInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnInsert.Name = "btnInsert";
			this.btnInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnInsert.Size = new System.Drawing.Size(71, 20);
			this.btnInsert.Text = "Insert";
			this.btnInsert.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Image = Properties.Resources.Edit_new;
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnEdit.Size = new System.Drawing.Size(67, 20);
			this.btnEdit.Text = "Edit";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Image = Properties.Resources.document_delete;
			this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnDelete.Size = new System.Drawing.Size(80, 20);
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Image = Properties.Resources.Refresh;
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnRefresh.Size = new System.Drawing.Size(86, 20);
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
			// 
			// btnPrint
			// 
			this.btnPrint.Image = Properties.Resources.Printer;
			this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnPrint.Size = new System.Drawing.Size(72, 20);
			this.btnPrint.Text = "Print";
			this.btnPrint.Visible = false;
			// 
			// menuStrip
			// 
			this.menuStrip.AllowMerge = false;
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuF7,
				this.mnuF8,
				this.mnuSearch});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(834, 22);
			this.menuStrip.TabIndex = 28;
			this.menuStrip.Text = "menuStrip";
			this.menuStrip.Visible = false;
			// 
			// mnuF7
			// 
			this.mnuF7.Name = "mnuF7";
			this.mnuF7.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.mnuF7.Size = new System.Drawing.Size(79, 18);
			this.mnuF7.Text = "F7";
			// 
			// mnuF8
			// 
			this.mnuF8.Name = "mnuF8";
			this.mnuF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.mnuF8.Size = new System.Drawing.Size(75, 18);
			this.mnuF8.Text = "F8";
			// 
			// mnuSearch
			// 
			this.mnuSearch.Name = "mnuSearch";
			this.mnuSearch.ShortcutKeyDisplayString = "F3";
			this.mnuSearch.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.mnuSearch.Size = new System.Drawing.Size(88, 18);
			this.mnuSearch.Text = "Search";
			this.mnuSearch.Click += new System.EventHandler(this.mnuSearch_Click);
			// 
			// splitContainer
			// 
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.Location = new System.Drawing.Point(0, 31);
			this.splitContainer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.splitContainer.Name = "splitContainer";
			this.splitContainer.Panel1.Controls.Add(this.panelGrid);
			this.splitContainer.Panel2.Controls.Add(this.rtbText);
			this.splitContainer.Size = new System.Drawing.Size(966, 425);
			this.splitContainer.SplitterDistance = 435;
			this.splitContainer.TabIndex = 29;
			// 
			// panelGrid
			// 
			this.panelGrid.Controls.Add(this.grid);
			this.panelGrid.Controls.Add(this.panelGridTop);
			this.panelGrid.Controls.Add(this.cpFilter);
			this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.panelGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.panelGrid.Location = new System.Drawing.Point(0, 0);
			this.panelGrid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.panelGrid.Name = "panelGrid";
			this.panelGrid.Padding = new System.Windows.Forms.Padding(5);
			this.panelGrid.Size = new System.Drawing.Size(435, 425);
			this.panelGrid.TabIndex = 28;
			// 
			// grid
			// 
			this.grid.AllowUserToAddRows = false;
			this.grid.AllowUserToDeleteRows = false;
			this.grid.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grid.DefaultCellStyle = dataGridViewCellStyle2;
			this.grid.DisplayBlobRectangle = true;
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.GridSettings = this.grs;
			this.grid.HiddenFields = ((StringCollection)(resources.GetObject("grid.HiddenFields")));
			this.grid.Language = null;
			this.grid.Location = new System.Drawing.Point(5, 84);
			this.grid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
			this.grid.Size = new System.Drawing.Size(425, 336);
			this.grid.TabIndex = 6;
			this.grid.WrapTitle = false;
			this.grid.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.ss_EditMenu);
			this.grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellClick);
			this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
			// 
			// panelGridTop
			// 
			this.panelGridTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelGridTop.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.panelGridTop.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.panelGridTop.Location = new System.Drawing.Point(5, 79);
			this.panelGridTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.panelGridTop.Name = "panelGridTop";
			this.panelGridTop.Size = new System.Drawing.Size(425, 5);
			this.panelGridTop.TabIndex = 5;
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
			this.cpFilter.FullHeight = 74;
			this.cpFilter.FullWidth = 200;
			this.cpFilter.Int1 = 0;
			this.cpFilter.Int2 = 0;
			this.cpFilter.Int3 = 0;
			this.cpFilter.Int4 = 0;
			this.cpFilter.Location = new System.Drawing.Point(5, 5);
			this.cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this.cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
			this.cpFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cpFilter.Name = "cpFilter";
			this.cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
			this.cpFilter.Size = new System.Drawing.Size(425, 74);
			this.cpFilter.Str1 = null;
			this.cpFilter.Str2 = null;
			this.cpFilter.Str3 = null;
			this.cpFilter.Str4 = null;
			this.cpFilter.TabIndex = 2;
			this.cpFilter.Title = "Filter";
			this.cpFilter.TitleAntiAlias = false;
			this.cpFilter.TitleFont = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
			this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			// 
			// lblFilterText
			// 
			this.lblFilterText.Int1 = 0;
			this.lblFilterText.Location = new System.Drawing.Point(234, 26);
			this.lblFilterText.Name = "lblFilterText";
			this.lblFilterText.pText1 = "";
			this.lblFilterText.pText2 = "";
			this.lblFilterText.pText3 = "";
			this.lblFilterText.Size = new System.Drawing.Size(174, 15);
			this.lblFilterText.TabIndex = 9;
			this.lblFilterText.Text = "Value";
			this.lblFilterText.UseCompatibleTextRendering = true;
			// 
			// lblFilterColumn
			// 
			this.lblFilterColumn.Int1 = 0;
			this.lblFilterColumn.Location = new System.Drawing.Point(5, 26);
			this.lblFilterColumn.Name = "lblFilterColumn";
			this.lblFilterColumn.pText1 = "";
			this.lblFilterColumn.pText2 = "";
			this.lblFilterColumn.pText3 = "";
			this.lblFilterColumn.Size = new System.Drawing.Size(223, 15);
			this.lblFilterColumn.TabIndex = 8;
			this.lblFilterColumn.Text = "Column";
			this.lblFilterColumn.UseCompatibleTextRendering = true;
			// 
			// txtFilter
			// 
			this.txtFilter.BackColor = System.Drawing.Color.White;
			this.txtFilter.DefaultValue = double.NaN;
			this.txtFilter.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
			this.txtFilter.Location = new System.Drawing.Point(234, 44);
			this.txtFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtFilter.Name = "txtFilter";
			this.txtFilter.pColor = System.Drawing.Color.White;
			this.txtFilter.pFont = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
			this.txtFilter.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtFilter.pNegativeFont = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
			this.txtFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.txtFilter.pReadOnlyFont = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
			this.txtFilter.pText1 = "";
			this.txtFilter.pText2 = "";
			this.txtFilter.pText3 = "";
			this.txtFilter.pType = TEditType.etText;
			this.txtFilter.Size = new System.Drawing.Size(174, 22);
			this.txtFilter.TabIndex = 7;
			this.txtFilter.Value = "";
			this.txtFilter.TextChanged += new System.EventHandler(this.OnFilterChange);
			// 
			// cmbFilter
			// 
			this.cmbFilter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbFilter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFilter.FormattingEnabled = true;
			this.cmbFilter.Location = new System.Drawing.Point(5, 44);
			this.cmbFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cmbFilter.Name = "cmbFilter";
			this.cmbFilter.Size = new System.Drawing.Size(209, 22);
			this.cmbFilter.TabIndex = 6;
			this.cmbFilter.TranslateIt = true;
			// 
			// btnClearFilter
			// 
			this.btnClearFilter.Image = Properties.Resources.funnel_delete;
			this.btnClearFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnClearFilter.Location = new System.Drawing.Point(660, 38);
			this.btnClearFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnClearFilter.Name = "btnClearFilter";
			this.btnClearFilter.Size = new System.Drawing.Size(142, 22);
			this.btnClearFilter.TabIndex = 5;
			this.btnClearFilter.Text = "Clear filter";
			this.btnClearFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnClearFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnClearFilter.UseVisualStyleBackColor = true;
			this.btnClearFilter.Visible = false;
			// 
			// btnSetFilter
			// 
			this.btnSetFilter.Image = Properties.Resources.funnel_preferences;
			this.btnSetFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnSetFilter.Location = new System.Drawing.Point(512, 38);
			this.btnSetFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnSetFilter.Name = "btnSetFilter";
			this.btnSetFilter.Size = new System.Drawing.Size(142, 22);
			this.btnSetFilter.TabIndex = 4;
			this.btnSetFilter.Text = "Set filter";
			this.btnSetFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnSetFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSetFilter.UseVisualStyleBackColor = true;
			this.btnSetFilter.Visible = false;
			// 
			// rtbText
			// 
			this.rtbText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtbText.DrawBorder = true;
			this.rtbText.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.rtbText.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.rtbText.Location = new System.Drawing.Point(0, 0);
			this.rtbText.Name = "rtbText";
			this.rtbText.Padding = new System.Windows.Forms.Padding(1);
			this.rtbText.ReadOnly = true;
			this.rtbText.reBackColor = System.Drawing.Color.WhiteSmoke;
			this.rtbText.Size = new System.Drawing.Size(527, 425);
			this.rtbText.TabIndex = 0;
			this.rtbText.WordWrap = true;
			// 
			// dlgSelectQuotDescTemplate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(966, 492);
			this.ControlBox = true;
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.menuStrip);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgSelectQuotDescTemplate";
			this.SaveSettings = true;
			this.Text = "dlgSelectQuotDescTemplate";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ss_Closing);
			this.Load += new System.EventHandler(this.ss_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.menuStrip, 0);
			this.Controls.SetChildIndex(this.toolStrip, 0);
			this.Controls.SetChildIndex(this.splitContainer, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			this.panelGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.cpFilter.ResumeLayout(false);
			this.cpFilter.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// The caption, grid column and table all follow type; for example, bdtTitle gives the
		/// caption "TITLE" and later the table qb_title_template. formcode is only passed on to
		/// dlgDescTempl.
		/// </summary>
		public void Setup(int t, string formcode) {
			type = t;
			FormCode = formcode;
			switch (type) {
				case (int)TBreakDescTemplateType.bdtTitle: Text = "TITLE"; break;
				case (int)TBreakDescTemplateType.bdtBeforeItems: Text = "BEFORE"; break;
				case (int)TBreakDescTemplateType.bdtAfterItems: Text = "AFTER"; break;
			}
		}

		/// <summary>
		/// F3 through the menu strip lands here and moves focus to the filter text box.
		/// </summary>
		private void mnuSearch_Click(object sender, System.EventArgs e) {
			bool b = txtFilter.Focus();
		}

    #region REFRESH  
    /// <summary>
    /// selectId -1 leaves the grid's default row; any other value locates that ID. Grid properties
    /// are applied before binding, and the filter is reapplied after it so typed filter text
    /// survives a reload. On a failed query the failure is only logged, but the buttons are still
    /// set from rights and the current row count.
    /// </summary>
    private void Refresh(int selectId) {
      Utils.Definitions.TDataSetStruct val = DBUtils.GetDataSet(GenerateMySqlDesc());
      if (val.BasePackage.Result == 0) {
        GridFunctions.GetGridProperties(grid, Name);
        grid.Setup(val.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
        OnFilterChange(null, null);
        GridFunctions.PopulateFilterCombo(grid, cmbFilter);
        if (selectId != -1)
          grid.Locate("ID", selectId);
        switch (type) {
          case (int)TBreakDescTemplateType.bdtTitle:
            // The column whose name matches the type fills the remaining width; it is the column
            // named in GenerateMySqlDesc.
            grid.Columns["TITLE"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            break;
          case (int)TBreakDescTemplateType.bdtBeforeItems:
            grid.Columns["BEFORE"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            break;
          case (int)TBreakDescTemplateType.bdtAfterItems:
            grid.Columns["AFTER"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            break;
        }
      }
      else {
        FileUtils.WriteInLogIMA("dlgSelectQuotDescTemplate - Refresh(): " + val.BasePackage.LogMessage);
      }
      btnInsert.Enabled = GV.gv.pageRight.canInsert;
      // Edit and Delete need both the right and at least one row.
      btnEdit.Enabled = GV.gv.pageRight.canEdit && grid.Rows.Count > 0;
      btnDelete.Enabled = GV.gv.pageRight.canDelete && grid.Rows.Count > 0;
      grid.Focus();

      // With no selected row, SelectedRows[0] throws, and the catch leaves the preview unchanged.
      try {
        //doc_text
        Functions.SetRtfValue(rtbText, grid.SelectedRows[0].Cells["DOC_TEXT"].Value);
      }
      catch{}
    }

    /// <summary>
    /// For bdtBeforeItems this yields "select id, `BEFORE`, DOC_TEXT, FMASTER from
    /// qb_before_template order by id"; the backticks quote the column name for MySQL.
    /// </summary>
    private string GenerateMySqlDesc() {
      string grName = "";
      string dbname = "";
      switch (type) {
        case (int)TBreakDescTemplateType.bdtTitle:
          grName = "TITLE";
          dbname = "qb_title_template";
        break;
        case (int)TBreakDescTemplateType.bdtBeforeItems:
          grName = "BEFORE";
          dbname = "qb_before_template";
        break;
        case (int)TBreakDescTemplateType.bdtAfterItems:
          grName = "AFTER";
          dbname = "qb_after_template";
        break;
      }
      return string.Format("select id, `{0}`, DOC_TEXT, FMASTER from {1} order by id", grName, dbname);
    }
    
    #endregion

    #region HANDLERS
    private void ss_Load(object sender, System.EventArgs e) {
			Refresh(-1);      
		}

		/// <summary>
		/// Saves the grid layout under the form Name, which Refresh reads back.
		/// </summary>
		private void ss_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
		  GridFunctions.SaveGridProperties(grid, Name);
		}

		/// <summary>
		/// Editing grid properties can change the columns, so the filter combo is rebuilt.
		/// </summary>
		private void ss_EditMenu(object sender, System.EventArgs e) {
      GridFunctions.EditGridProperties(grid, Name);
      GridFunctions.PopulateFilterCombo(grid, cmbFilter);
		}

    private void btnDelete_Click(object sender, System.EventArgs e) {
      // The grid reloads only when DeleteRecord returns 0, and no row is reselected.
      int retVal = DBUtils.DeleteRecord("qb_quotation_template", "ID", grid.CurrentID, true, true, true);
      if (retVal == 0) {
        Refresh(-1);
      }
    }
    
    private void btnRefresh_Click(object sender, System.EventArgs e) {
      // Passing the current ID keeps the same row selected after the reload.
      Refresh(grid.CurrentID);           
    }

    private void grid_CellClick(object sender, DataGridViewCellEventArgs e) {
      try {
        // Header clicks have index -1 and do not change the preview.
        if (e.RowIndex > -1 && e.ColumnIndex > -1) {
          //doc_text
          Functions.SetRtfValue(rtbText, grid.SelectedRows[0].Cells["DOC_TEXT"].Value);
        }
      }
      catch { }
    }

		/// <summary>
		/// Runs on every keystroke and from Refresh with null arguments; the filter uses the
		/// database name of the column chosen in the combo.
		/// </summary>
		private void OnFilterChange(object sender, EventArgs e) {
      grid.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(grid, cmbFilter.Text), txtFilter.Text), true);
		}

    /// <summary>
    /// btnInsert and btnEdit both land here; only sender == btnEdit takes the edit path, while
    /// insert passes recID -1. An early return on a locked record still runs finally, which unlocks
    /// and disposes the dialog. SyncGrid is false while the child dialog is open.
    /// </summary>
    private void btnEdit_Click(object sender, EventArgs e) {
		    dlgDescTempl dlg = new dlgDescTempl();
        try {
          SyncGrid = false;
          int recID = -1;
          if (sender == btnEdit) {
            //lock record
            if (Locking.IsRecordLocked("qb_quotation_template", grid.CurrentID)) return;
            bool res = Locking.LockRecord("qb_quotation_template", grid.CurrentID);
            recID = grid.CurrentID;
          }
          if(dlg.Setup(recID, type, FormCode) == 0) {
		        DialogResult DRes=dlg.ShowDialog();
				    if (dlg.DialogResult==DialogResult.OK) {
				      // dlg.recID selects the inserted or edited record after the reload.
				      Refresh(dlg.recID);
				    }
				  }
				  else Functions.ShowInsertError();
        }
        catch (Exception ex) {
          gf.pMessage("sl29220", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
          FileUtils.WriteInLogIMA("dlgSelectQuotDescTemplate - Edit(): " + ex.Message);
        }
        finally {
          Locking.UnlockOwnRecord("qb_quotation_template", grid.CurrentID);
          SyncGrid = true;
          dlg.Dispose();
        }
		  }

    /// <summary>
    /// A double-click on a data cell acts as Edit; passing btnEdit as sender selects the locking
    /// path.
    /// </summary>
    private void grid_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
			if (GV.gv.pageRight.canEdit&&e.ColumnIndex>-1&&e.RowIndex>-1)
        btnEdit_Click(btnEdit, null);
    }
    #endregion

    private void ok_Click(object sender, EventArgs e) {
      // Returns the preview box's RTF, that is, the DOC_TEXT of the last row shown.
      selectedText = rtbText.re.Rtf;
      DialogResult = DialogResult.OK;
		}
	}
}

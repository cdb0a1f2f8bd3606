/*
 * Lists stock orders from m3stockorders in a read-only grid, joined with category code and
 * description and the approving employee's name. It lets the user add, edit, copy, delete, print
 * and attach documents to them. FillDataGrid is the single reload path, and the actions that
 * change data call it afterwards, optionally with an ID to reselect. New orders and copies ask for
 * a document date and a number from NoSeriesNew, insert the header inside a DBUtils transaction,
 * then open dlgStockOrder on the new ID. Edit and copy take a record lock through Locking, and
 * every opening of the dialog releases it in a finally block. Grid layout is loaded on each reload
 * and saved when the form closes, keyed by the form's Name.
 */
using DatabaseUtils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using pCommon;
using pComponents;
using Repository;
using System.Linq;
using System.Collections.Specialized;

namespace ima
{
	/// <summary>
	/// Form built on frmChildBase; imlGridMenu, grsWhite and SyncGrid are used here but not
	/// declared in this class, so they come from that base.
	/// </summary>
	public class frmStockOrder : frmChildBase
	{
		#region Form & Designer generated code
		private pMenuStrip pMenuStrip1;
		private ToolStripMenuItem pToolStripMenuItem1;
		private ToolStripMenuItem mnuBegin;
		private ToolStripMenuItem mnuFind;
		private pToolStrip pToolStrip1;
		private ToolStripButton tsbNew;
		private ToolStripButton tsbEdit;
		private ToolStripButton tsbDelete;
		private ToolStripButton tsbCopy;
		private ToolStripSeparator pToolStripSeparator1;
		private ToolStripButton tsbRefresh;
		private ToolStripSeparator pToolStripSeparator2;
		private ToolStripDropDownButton tsbPrint;
		private ToolStripMenuItem mnuPrintList;
		private ToolStripSeparator pToolStripSeparator3;
		private ToolStripButton tsbAttachments;
		private pPanel pPanel1;
		private pPanel pPanel2;
		/// <summary>
		/// Read-only, single-select grid keyed on ID; most actions read CurrentID or MyCurrentRow
		/// from it.
		/// </summary>
		private pDBGridViewSpecial_Ima2 pDBGridViewSpecial1;
		private pCollapsePanel pCollapsePanel1;
		private pTableLayoutPanel pTableLayoutPanel1;
		private pPanel pPanel7;
		private pLabel pLabel1;
		private pPanel pPanel8;
		private pPanel pPanel6;
		private pCollapsePanel pCollapsePanel2;
		private pLabel pLabel7;
		private pLabel pLabel5;
		/// <summary>
		/// Free-search text; each change re-filters the grid on the field chosen in cbSearchCombo.
		/// </summary>
		private pTextBox pTextBox1;
		private pComboBox cbSearchCombo;
		private pLabel pLabel4;
		/// <summary>
		/// Category filter read by FillDataGrid; only a selected value above 0 restricts the query.
		/// </summary>
		private pMultiColumnCombo cmbCategory;

		/// <summary>
		/// Designer container for components; it is disposed in Dispose when not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent sets the grid's Language to null, so the main language object can
		/// only be assigned after it runs; the toolbar captions are translated here too.
		/// </summary>
		public frmStockOrder()
		{
			InitializeComponent();
			pDBGridViewSpecial1.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip1);
		}

		/// <summary>
		/// Disposes the designer container only on an explicit Dispose, then lets the base form
		/// release the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Designer-built layout: the Edit button shares tsbNew_Click with New, and the hidden F3
		/// menu item routes to cbSearchCombo_CreateChildControls.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockOrder));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pMenuStrip1 = new pComponents.pMenuStrip();
			this.pToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuBegin = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFind = new System.Windows.Forms.ToolStripMenuItem();
			this.pToolStrip1 = new pComponents.pToolStrip();
			this.tsbNew = new System.Windows.Forms.ToolStripButton();
			this.tsbEdit = new System.Windows.Forms.ToolStripButton();
			this.tsbCopy = new System.Windows.Forms.ToolStripButton();
			this.tsbDelete = new System.Windows.Forms.ToolStripButton();
			this.pToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
			this.pToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbPrint = new System.Windows.Forms.ToolStripDropDownButton();
			this.mnuPrintList = new System.Windows.Forms.ToolStripMenuItem();
			this.pToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbAttachments = new System.Windows.Forms.ToolStripButton();
			this.pPanel1 = new pComponents.pPanel();
			this.pPanel2 = new pComponents.pPanel();
			this.pDBGridViewSpecial1 = new pComponents.pDBGridViewSpecial_Ima2();
			this.pCollapsePanel1 = new pComponents.pCollapsePanel();
			this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
			this.pPanel7 = new pComponents.pPanel();
			this.pLabel1 = new pComponents.pLabel();
			this.pPanel8 = new pComponents.pPanel();
			this.pPanel6 = new pComponents.pPanel();
			this.pCollapsePanel2 = new pComponents.pCollapsePanel();
			this.pLabel7 = new pComponents.pLabel();
			this.cmbCategory = new pComponents.pMultiColumnCombo();
			this.pLabel5 = new pComponents.pLabel();
			this.pLabel4 = new pComponents.pLabel();
			this.pTextBox1 = new pComponents.pTextBox();
			this.cbSearchCombo = new pComponents.pComboBox();
			this.pMenuStrip1.SuspendLayout();
			this.pToolStrip1.SuspendLayout();
			this.pPanel1.SuspendLayout();
			this.pPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial1)).BeginInit();
			this.pCollapsePanel1.SuspendLayout();
			this.pTableLayoutPanel1.SuspendLayout();
			this.pCollapsePanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "InsertHS.png");
			this.imlGridMenu.Images.SetKeyName(1, "EditHS.png");
			this.imlGridMenu.Images.SetKeyName(2, "DeleteHS.gif");
			this.imlGridMenu.Images.SetKeyName(3, "Find.png");
			this.imlGridMenu.Images.SetKeyName(4, "Planner.png");
			// 
			// pMenuStrip1
			// 
			this.pMenuStrip1.AllowMerge = false;
			this.pMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pToolStripMenuItem1,
            this.mnuBegin,
            this.mnuFind});
			this.pMenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.pMenuStrip1.Name = "pMenuStrip1";
			this.pMenuStrip1.Size = new System.Drawing.Size(985, 24);
			this.pMenuStrip1.TabIndex = 27;
			this.pMenuStrip1.Text = "pMenuStrip1";
			this.pMenuStrip1.Visible = false;
			// 
			// pToolStripMenuItem1
			// 
			this.pToolStripMenuItem1.Name = "pToolStripMenuItem1";
			this.pToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.pToolStripMenuItem1.Size = new System.Drawing.Size(79, 20);
			this.pToolStripMenuItem1.Text = "Property array";
			// 
			// mnuBegin
			// 
			this.mnuBegin.Name = "mnuBegin";
			this.mnuBegin.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.mnuBegin.Size = new System.Drawing.Size(75, 20);
			this.mnuBegin.Text = "Begining";
			// 
			// mnuFind
			// 
			this.mnuFind.Name = "mnuFind";
			this.mnuFind.ShortcutKeyDisplayString = "";
			this.mnuFind.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.mnuFind.Size = new System.Drawing.Size(88, 20);
			this.mnuFind.Text = "Free search";
			this.mnuFind.Click += new System.EventHandler(this.cbSearchCombo_CreateChildControls);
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
            this.tsbDelete,
            this.tsbCopy,
            this.pToolStripSeparator1,
            this.tsbRefresh,
            this.pToolStripSeparator2,
            this.tsbPrint,
            this.pToolStripSeparator3,
            this.tsbAttachments});
			this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
			this.pToolStrip1.Name = "pToolStrip1";
			this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.pToolStrip1.Size = new System.Drawing.Size(1038, 31);
			this.pToolStrip1.TabIndex = 28;
			this.pToolStrip1.Text = "pToolStrip1";
			// 
			// tsbNew
			// 
			this.tsbNew.Image = global::ima.Properties.Resources.document_add;
			this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbNew.Name = "tsbNew";
			this.tsbNew.Size = new System.Drawing.Size(51, 20);
			this.tsbNew.Text = "New";
			this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
			// 
			// tsbEdit
			// 
			this.tsbEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdit.Image")));
			this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbEdit.Name = "tsbEdit";
			this.tsbEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbEdit.Size = new System.Drawing.Size(67, 20);
			this.tsbEdit.Text = "Edit";
			this.tsbEdit.Click += new System.EventHandler(this.tsbNew_Click);
			// 
			// tsbDelete
			// 
			this.tsbDelete.Image = global::ima.Properties.Resources.document_delete;
			this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbDelete.Name = "tsbDelete";
			this.tsbDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbDelete.Size = new System.Drawing.Size(80, 20);
			this.tsbDelete.Text = "Delete";
			this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
			// 
			// tsbCopy
			// 
			this.tsbCopy.Image = global::ima.Properties.Resources.document_new;
			this.tsbCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbCopy.Name = "tsbCopy";
			this.tsbCopy.Size = new System.Drawing.Size(55, 20);
			this.tsbCopy.Text = "Copy";
			this.tsbCopy.Click += new System.EventHandler(this.tsbCopy_Click);
			// 
			// pToolStripSeparator1
			// 
			this.pToolStripSeparator1.Name = "pToolStripSeparator1";
			this.pToolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// tsbRefresh
			// 
			this.tsbRefresh.Image = global::ima.Properties.Resources.Refresh;
			this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbRefresh.Name = "tsbRefresh";
			this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbRefresh.Size = new System.Drawing.Size(86, 20);
			this.tsbRefresh.Text = "Refresh";
			this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
			// 
			// pToolStripSeparator2
			// 
			this.pToolStripSeparator2.Name = "pToolStripSeparator2";
			this.pToolStripSeparator2.Size = new System.Drawing.Size(6, 23);
			// 
			// tsbPrint
			// 
			this.tsbPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPrintList});
			this.tsbPrint.Image = global::ima.Properties.Resources.Printer;
			this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPrint.Name = "tsbPrint";
			this.tsbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbPrint.Size = new System.Drawing.Size(81, 20);
			this.tsbPrint.Text = "Printing";
			// 
			// mnuPrintList
			// 
			this.mnuPrintList.Name = "mnuPrintList";
			this.mnuPrintList.Size = new System.Drawing.Size(104, 22);
			this.mnuPrintList.Text = "Stock orders";
			this.mnuPrintList.Click += new System.EventHandler(this.mnuPrintList_Click);
			// 
			// pToolStripSeparator3
			// 
			this.pToolStripSeparator3.Name = "pToolStripSeparator3";
			this.pToolStripSeparator3.Size = new System.Drawing.Size(6, 23);
			// 
			// tsbAttachments
			// 
			this.tsbAttachments.Image = global::ima.Properties.Resources.Document_Web;
			this.tsbAttachments.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbAttachments.Name = "tsbAttachments";
			this.tsbAttachments.Size = new System.Drawing.Size(101, 20);
			this.tsbAttachments.Text = "Attachments";
			this.tsbAttachments.Click += new System.EventHandler(this.tsbAttachments_Click);
			// 
			// pPanel1
			// 
			this.pPanel1.Controls.Add(this.pPanel2);
			this.pPanel1.Controls.Add(this.pPanel8);
			this.pPanel1.Controls.Add(this.pCollapsePanel2);
			this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel1.Location = new System.Drawing.Point(0, 31);
			this.pPanel1.Name = "pPanel1";
			this.pPanel1.Padding = new System.Windows.Forms.Padding(5);
			this.pPanel1.Size = new System.Drawing.Size(1038, 673);
			this.pPanel1.TabIndex = 29;
			// 
			// pPanel2
			// 
			this.pPanel2.Controls.Add(this.pDBGridViewSpecial1);
			this.pPanel2.Controls.Add(this.pCollapsePanel1);
			this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel2.Location = new System.Drawing.Point(5, 89);
			this.pPanel2.Name = "pPanel2";
			this.pPanel2.Size = new System.Drawing.Size(1028, 579);
			this.pPanel2.TabIndex = 10;
			// 
			// pDBGridViewSpecial1
			// 
			this.pDBGridViewSpecial1.AllowUserToAddRows = false;
			this.pDBGridViewSpecial1.AllowUserToDeleteRows = false;
			this.pDBGridViewSpecial1.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pDBGridViewSpecial1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.pDBGridViewSpecial1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pDBGridViewSpecial1.DefaultCellStyle = dataGridViewCellStyle2;
			this.pDBGridViewSpecial1.DisplayBlobRectangle = true;
			this.pDBGridViewSpecial1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pDBGridViewSpecial1.GridSettings = grsWhite;
			this.pDBGridViewSpecial1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial1.HiddenFields")));
			this.pDBGridViewSpecial1.HideFieldsSetAsHidden = true;
			this.pDBGridViewSpecial1.Language = null;
			this.pDBGridViewSpecial1.Location = new System.Drawing.Point(0, 0);
			this.pDBGridViewSpecial1.MenuImageList = null;
			this.pDBGridViewSpecial1.MultiSelect = false;
			this.pDBGridViewSpecial1.Name = "pDBGridViewSpecial1";
			this.pDBGridViewSpecial1.NoOrderFields = null;
			this.pDBGridViewSpecial1.OrderingColumnDiffColor = false;
			this.pDBGridViewSpecial1.ReadOnly = true;
			this.pDBGridViewSpecial1.RowHeadersWidth = 55;
			this.pDBGridViewSpecial1.RowTemplate.Height = 17;
			this.pDBGridViewSpecial1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.pDBGridViewSpecial1.ShowChecks = false;
			this.pDBGridViewSpecial1.ShowColProp = true;
			this.pDBGridViewSpecial1.ShowExport = true;
			this.pDBGridViewSpecial1.ShowZeros = true;
			this.pDBGridViewSpecial1.Size = new System.Drawing.Size(1028, 523);
			this.pDBGridViewSpecial1.StandardTab = true;
			this.pDBGridViewSpecial1.TabIndex = 6;
			this.pDBGridViewSpecial1.WrapTitle = false;
			this.pDBGridViewSpecial1.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pDBGridViewSpecial1_pOnPropChange);
			this.pDBGridViewSpecial1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGridViewSpecial1_CellClick);
			this.pDBGridViewSpecial1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGridViewSpecial1_CellDoubleClick);
			this.pDBGridViewSpecial1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.pDBGridViewSpecial1_CellPainting);
			// 
			// pCollapsePanel1
			// 
			this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pCollapsePanel1.Controls.Add(this.pTableLayoutPanel1);
			this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pCollapsePanel1.FullHeight = 56;
			this.pCollapsePanel1.FullWidth = 200;
			this.pCollapsePanel1.Int1 = 0;
			this.pCollapsePanel1.Int2 = 0;
			this.pCollapsePanel1.Int3 = 0;
			this.pCollapsePanel1.Int4 = 0;
			this.pCollapsePanel1.Location = new System.Drawing.Point(0, 523);
			this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.pCollapsePanel1.Name = "pCollapsePanel1";
			this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pCollapsePanel1.Size = new System.Drawing.Size(1028, 56);
			this.pCollapsePanel1.Str1 = null;
			this.pCollapsePanel1.Str2 = null;
			this.pCollapsePanel1.Str3 = null;
			this.pCollapsePanel1.Str4 = null;
			this.pCollapsePanel1.TabIndex = 7;
			this.pCollapsePanel1.Title = "Visible fields";
			this.pCollapsePanel1.TitleAntiAlias = false;
			this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pCollapsePanel1.Visible = false;
			// 
			// pTableLayoutPanel1
			// 
			this.pTableLayoutPanel1.ColumnCount = 8;
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.pTableLayoutPanel1.Controls.Add(this.pPanel7, 2, 0);
			this.pTableLayoutPanel1.Controls.Add(this.pLabel1, 1, 0);
			this.pTableLayoutPanel1.Controls.Add(this.pPanel6, 3, 0);
			this.pTableLayoutPanel1.Location = new System.Drawing.Point(8, 29);
			this.pTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
			this.pTableLayoutPanel1.RowCount = 1;
			this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pTableLayoutPanel1.Size = new System.Drawing.Size(912, 21);
			this.pTableLayoutPanel1.TabIndex = 20;
			// 
			// pPanel7
			// 
			this.pPanel7.BackColor = System.Drawing.Color.PaleGoldenrod;
			this.pPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel7.Location = new System.Drawing.Point(72, 3);
			this.pPanel7.Name = "pPanel7";
			this.pPanel7.Size = new System.Drawing.Size(16, 15);
			this.pPanel7.TabIndex = 10;
			// 
			// pLabel1
			// 
			this.pLabel1.AutoSize = true;
			this.pLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(3, 0);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(63, 21);
			this.pLabel1.TabIndex = 11;
			this.pLabel1.Text = "not ordered";
			this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// pPanel6
			// 
			this.pPanel6.BackColor = System.Drawing.Color.DarkGray;
			this.pPanel6.Dock = System.Windows.Forms.DockStyle.Right;
			this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel6.Location = new System.Drawing.Point(107, 3);
			this.pPanel6.Name = "pPanel6";
			this.pPanel6.Size = new System.Drawing.Size(1, 15);
			this.pPanel6.TabIndex = 26;
			// 
			// pPanel8
			// 
			this.pPanel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel8.Location = new System.Drawing.Point(5, 84);
			this.pPanel8.Name = "pPanel8";
			this.pPanel8.Size = new System.Drawing.Size(1028, 5);
			this.pPanel8.TabIndex = 5;
			// 
			// pCollapsePanel2
			// 
			this.pCollapsePanel2.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.pCollapsePanel2.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.pCollapsePanel2.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pCollapsePanel2.Controls.Add(this.pLabel7);
			this.pCollapsePanel2.Controls.Add(this.cmbCategory);
			this.pCollapsePanel2.Controls.Add(this.pLabel5);
			this.pCollapsePanel2.Controls.Add(this.pLabel4);
			this.pCollapsePanel2.Controls.Add(this.pTextBox1);
			this.pCollapsePanel2.Controls.Add(this.cbSearchCombo);
			this.pCollapsePanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.pCollapsePanel2.FullHeight = 79;
			this.pCollapsePanel2.FullWidth = 200;
			this.pCollapsePanel2.Int1 = 0;
			this.pCollapsePanel2.Int2 = 0;
			this.pCollapsePanel2.Int3 = 0;
			this.pCollapsePanel2.Int4 = 0;
			this.pCollapsePanel2.Location = new System.Drawing.Point(5, 5);
			this.pCollapsePanel2.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.pCollapsePanel2.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.pCollapsePanel2.Name = "pCollapsePanel2";
			this.pCollapsePanel2.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pCollapsePanel2.Size = new System.Drawing.Size(1028, 79);
			this.pCollapsePanel2.Str1 = null;
			this.pCollapsePanel2.Str2 = null;
			this.pCollapsePanel2.Str3 = null;
			this.pCollapsePanel2.Str4 = null;
			this.pCollapsePanel2.TabIndex = 2;
			this.pCollapsePanel2.Title = "Filter";
			this.pCollapsePanel2.TitleAntiAlias = false;
			this.pCollapsePanel2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pCollapsePanel2.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pCollapsePanel2.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.pCollapsePanel2.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			// 
			// pLabel7
			// 
			this.pLabel7.Int1 = 0;
			this.pLabel7.Location = new System.Drawing.Point(387, 29);
			this.pLabel7.Name = "pLabel7";
			this.pLabel7.pText1 = "";
			this.pLabel7.pText2 = "";
			this.pLabel7.pText3 = "";
			this.pLabel7.Size = new System.Drawing.Size(83, 17);
			this.pLabel7.TabIndex = 19;
			this.pLabel7.Text = "Category";
			this.pLabel7.UseCompatibleTextRendering = true;
			// 
			// cmbCategory
			// 
			this.cmbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCategory.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbCategory.columnNames")));
			this.cmbCategory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCategory.FormattingEnabled = true;
			this.cmbCategory.Location = new System.Drawing.Point(387, 49);
			this.cmbCategory.Name = "cmbCategory";
			this.cmbCategory.Size = new System.Drawing.Size(372, 22);
			this.cmbCategory.TabIndex = 18;
			// 
			// pLabel5
			// 
			this.pLabel5.Int1 = 0;
			this.pLabel5.Location = new System.Drawing.Point(185, 29);
			this.pLabel5.Name = "pLabel5";
			this.pLabel5.pText1 = "";
			this.pLabel5.pText2 = "";
			this.pLabel5.pText3 = "";
			this.pLabel5.Size = new System.Drawing.Size(172, 17);
			this.pLabel5.TabIndex = 17;
			this.pLabel5.Text = "Contains";
			this.pLabel5.UseCompatibleTextRendering = true;
			this.pLabel5.Visible = false;
			// 
			// pLabel4
			// 
			this.pLabel4.Int1 = 0;
			this.pLabel4.Location = new System.Drawing.Point(7, 29);
			this.pLabel4.Name = "pLabel4";
			this.pLabel4.pText1 = "";
			this.pLabel4.pText2 = "";
			this.pLabel4.pText3 = "";
			this.pLabel4.Size = new System.Drawing.Size(172, 17);
			this.pLabel4.TabIndex = 16;
			this.pLabel4.Text = "Field";
			this.pLabel4.UseCompatibleTextRendering = true;
			this.pLabel4.Visible = false;
			// 
			// pTextBox1
			// 
			this.pTextBox1.BackColor = System.Drawing.Color.White;
			this.pTextBox1.DefaultValue = double.NaN;
			this.pTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pTextBox1.Location = new System.Drawing.Point(185, 49);
			this.pTextBox1.Name = "pTextBox1";
			this.pTextBox1.pColor = System.Drawing.Color.White;
			this.pTextBox1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTextBox1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.pTextBox1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pTextBox1.pText1 = "";
			this.pTextBox1.pText2 = "";
			this.pTextBox1.pText3 = "";
			this.pTextBox1.pType = TEditType.etText;
			this.pTextBox1.Size = new System.Drawing.Size(172, 22);
			this.pTextBox1.TabIndex = 3;
			this.pTextBox1.Value = "";
			this.pTextBox1.TextChanged += new System.EventHandler(this.pTextBox1_TextChanged);
			// 
			// cbSearchCombo
			// 
			this.cbSearchCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbSearchCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbSearchCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbSearchCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSearchCombo.FormattingEnabled = true;
			this.cbSearchCombo.Location = new System.Drawing.Point(7, 49);
			this.cbSearchCombo.Name = "cbSearchCombo";
			this.cbSearchCombo.SearchValueResetInterval = 2000D;
			this.cbSearchCombo.Size = new System.Drawing.Size(172, 22);
			this.cbSearchCombo.TabIndex = 2;
			this.cbSearchCombo.TranslateIt = true;
			// 
			// frmStockOrder
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1038, 704);
			this.Controls.Add(this.pPanel1);
			this.Controls.Add(this.pToolStrip1);
			this.Controls.Add(this.pMenuStrip1);
			this.Name = "frmStockOrder";
			this.Text = "Stock orders";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPropArrayEntry_FormClosing);
			this.Load += new System.EventHandler(this.frmPropArrayEntry_Load);
			this.pMenuStrip1.ResumeLayout(false);
			this.pMenuStrip1.PerformLayout();
			this.pToolStrip1.ResumeLayout(false);
			this.pToolStrip1.PerformLayout();
			this.pPanel1.ResumeLayout(false);
			this.pPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial1)).EndInit();
			this.pCollapsePanel1.ResumeLayout(false);
			this.pTableLayoutPanel1.ResumeLayout(false);
			this.pTableLayoutPanel1.PerformLayout();
			this.pCollapsePanel2.ResumeLayout(false);
			this.pCollapsePanel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion

		/// <summary>
		/// Bound to the F3 menu item; moves keyboard focus to the free-search text box so typing
		/// filters the grid straight away.
		/// </summary>
		private void cbSearchCombo_CreateChildControls(object sender, EventArgs e)
		{
			pTextBox1.Focus();
		}

		/// <summary>
		/// Reloads all stock orders and rebinds the grid; focusOn is an order ID to reselect, or -1
		/// to leave the grid's default position.
		/// </summary>
		private void FillDataGrid(int focusOn)
		{
			string strFilter = "";
			// WHERE 1=1 in the query lets this optional clause be appended with a leading AND;
			// selecting category 7, for example, yields AND `CATEGORY_ID`=7, while 0 or below adds
			// nothing.
			if (Functions.ComboSelValue(cmbCategory) > 0) strFilter = string.Format("AND `CATEGORY_ID`={0}", Functions.ComboSelValue(cmbCategory));
			TDataSetStruct dataStruct = DBUtils.GetDataSet(string.Format(@"
				SELECT      
                                m3stockorders.*,
                                categories.code as category_code,
                                categories.description as category_description,
                                t01_employees.first_name AS approved_first_name,
			        t01_employees.last_name AS approved_last_name
				FROM `m3stockorders`  
				LEFT JOIN `t01_employees` ON (`m3stockorders`.`approved_employee_id`=`t01_employees`.`id`)
                                LEFT JOIN `categories` ON (`m3stockorders`.`CATEGORY_ID`=categories.id)
				WHERE 1=1 {0}", strFilter));

			// Result 0 means the query succeeded; on any other value the grid keeps its previous
			// content and only a log entry is written.
			if(dataStruct.BasePackage.Result == 0)
			{           
            // Saved column settings are applied before Setup binds the new data set on the ID key.
            GridFunctions.GetGridProperties(pDBGridViewSpecial1, Name);
            pDBGridViewSpecial1.Setup(dataStruct.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
            // Re-applies the current free-text filter to the fresh rows, because Setup replaces
            // the bound data.
            pTextBox1_TextChanged(null, null); 
            // Rebuilds the search-field choices from the grid's current columns.
            GridFunctions.PopulateFilterCombo(pDBGridViewSpecial1, cbSearchCombo);

			if(focusOn != -1)
				pDBGridViewSpecial1.Locate("ID", focusOn);
			}
			else
			{
				FileUtils.WriteInLogIMA("Error on load data: " + dataStruct.BasePackage.LogMessage);
			}
			// Button states are recalculated even when loading failed; edit, copy and delete also
			// need at least one row, so an empty grid disables them whatever the user's rights.
			tsbNew.Enabled = GV.gv.pageRight.canInsert;
			tsbEdit.Enabled = GV.gv.pageRight.canEdit && pDBGridViewSpecial1.Rows.Count > 0;
            tsbCopy.Enabled = GV.gv.pageRight.canEdit && pDBGridViewSpecial1.Rows.Count > 0;
			tsbDelete.Enabled = GV.gv.pageRight.canDelete && pDBGridViewSpecial1.Rows.Count > 0;
			pDBGridViewSpecial1.Focus();
		}

        /// <summary>
        /// The category combo is filled before the first FillDataGrid because that method reads its
        /// selection.
        /// </summary>
        private void frmPropArrayEntry_Load(object sender, EventArgs e)
        {
            pCollapsePanel1.Collapsed = true;

            mnuPrintList.Text = pLanguageClass.lngMain.TranslateOneValue(mnuPrintList.Text);

            Functions.FillMultiColumnCombo(cmbCategory, "id", "code", "SELECT id, code, description FROM categories ORDER BY code", true, false);			

            FillDataGrid(-1);
        }

		/// <summary>
		/// Persists column layout under the form's Name, the same key FillDataGrid reads back.
		/// </summary>
		private void frmPropArrayEntry_FormClosing(object sender, FormClosingEventArgs e)
		{
			GridFunctions.SaveGridProperties(pDBGridViewSpecial1, Name);
		}

		/// <summary>
		/// After the user edits grid properties the visible columns can change, so the search-field
		/// combo is rebuilt.
		/// </summary>
		private void pDBGridViewSpecial1_pOnPropChange(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(pDBGridViewSpecial1, Name);
			GridFunctions.PopulateFilterCombo(pDBGridViewSpecial1, cbSearchCombo);
		}

		/// <summary>
		/// Reloads and tries to reselect the order that was current before the refresh.
		/// </summary>
		private void tsbRefresh_Click(object sender, EventArgs e)
		{
			FillDataGrid(pDBGridViewSpecial1.CurrentID);
		}

		/// <summary>
		/// Maps the chosen field caption to its database column name and applies the text as a grid
		/// filter; FillDataGrid also calls it with null arguments.
		/// </summary>
		private void pTextBox1_TextChanged(object sender, EventArgs e)
		{
			pDBGridViewSpecial1.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(pDBGridViewSpecial1, cbSearchCombo.Text), pTextBox1.Text), true);
		}

		/// <summary>
		/// Deletes the current order after the newest-row, lock and confirmation checks, inside a
		/// transaction.
		/// </summary>
		private void tsbDelete_Click(object sender, EventArgs e)
		{
			if(pDBGridViewSpecial1.Rows.Count == 0) return;
            // An order with an F_YEAR value and a non-empty NO may only be deleted when its ID
            // equals MAX(ID); with orders 10, 11 and 12, only 12 passes.
            if (pDBGridViewSpecial1.MyCurrentRow.Cells["F_YEAR"].Value != DBNull.Value && pDBGridViewSpecial1.MyCurrentRow.Cells["NO"].Value.ToString().Length > 0)
            {
                TDataSetStruct M3Set = DBUtils.GetDataSet("SELECT Max(ID) as ID FROM m3stockorders;");
                int Id = -1;
                // If MAX(ID) cannot be read, the catch leaves Id at -1, so the comparison below is
                // made against -1.
                try
                {
                    Id = Convert.ToInt32(M3Set.dataSet.Tables[0].Rows[0]["ID"]);
                }
                catch { }
                if(pDBGridViewSpecial1.CurrentID != Id)
                {
                    gf.pMessage("Unable to delete m3 created record. See M3 document history for more info.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }
            }
			// Returns without deleting when Locking reports the record as locked.
			if (Locking.IsRecordLocked("m3stockorders", pDBGridViewSpecial1.CurrentID)) return;
			if (gf.pMessage(GV.gv.DeleteMessage, 
				MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{
				try
				{
					DBUtils.BeginTransaction();     
					// The three false flags are passed to DeleteRecord as they stand; the returned
					// count is not checked.
					int deletedRecords = DBUtils.DeleteRecord("m3stockorders", "ID", pDBGridViewSpecial1.CurrentID, false, false, false);
					DBUtils.Commit();            
					// Reloads with -1 because the deleted ID can no longer be located.
					FillDataGrid(-1);
				}                
				catch(Exception error)
				{
					// Rollback undoes the open transaction before the error is logged and shown.
					TBaseStruct baseStruct = DBUtils.Rollback();
					FileUtils.WriteInLogIMA("Error on deleting from database: " + error.Message);
					gf.pMessage("Error on deleting from database!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				}
			}
		}

		/// <summary>
		/// Handles both New and Edit: sender tsbEdit opens the current order, any other sender
		/// creates a new order first and then opens it in dlgStockOrder.
		/// </summary>
		private void tsbNew_Click(object sender, EventArgs e)
		{
			dlgStockOrder dlgStockOrders = new dlgStockOrder();
			try
		   {
				// SyncGrid is switched off while the dialog runs and back on in finally, which
				// also runs on each early return below.
				SyncGrid = false;
                int recid = -1;
                if (sender == tsbEdit)
                {
                    // Edit takes the lock before opening; if the record is already locked the
                    // method returns and the finally block still runs.
                    if (Locking.IsRecordLocked("m3stockorders", pDBGridViewSpecial1.CurrentID)) return;
                    Locking.LockRecord("m3stockorders", pDBGridViewSpecial1.CurrentID);
                    recid = pDBGridViewSpecial1.CurrentID;
                }
                else
                {
                    dlgGetOneDate dgd = new dlgGetOneDate();
                    dgd.lbl.Text = pLanguageClass.lngMain.TranslateOneValue("Document date:");
                    // The date picker works with integer dates and defaults to the server date
                    // rather than the local clock.
                    dgd.dtp.Value = GV.gv.ServerDate.date_int;
                    dgd.ShowDialog();
                    if (dgd.DialogResult != DialogResult.OK) return;

                    // Reads the next number of the order series for the chosen year; for a manual
                    // series no number is proposed and the confirmation is skipped.
                    var nSelected = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.order, gf.IntToDate(dgd.dtp.Value).Year, true, -2);
                    if(!nSelected.isManual)
                    {
                        if(gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Document number to be set is:")  + Environment.NewLine + Environment.NewLine + nSelected.NextNrStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                        {
                            return;
                        }
                    }

					// Asks the series again after the user's answer; if the two NextNr values
					// differ, for example 15 then 16, another user took the number meanwhile and
					// the insert is abandoned.
					var nChecked = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.order, gf.IntToDate(dgd.dtp.Value).Year, true, -2);

					if(nSelected.NextNr != nChecked.NextNr)
					{
						gf.pMessage("Another user added a new document no. Lists might reload. Yout might have to repeat your action.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
						return;
					}

                        // InsertNewOrder returns the new ID, or -1 after a rolled-back insert.
                        recid = InsertNewOrder(nSelected, dgd.dtp.Value);
                }
                // Setup result 0 opens the dialog, -2 means the record no longer exists, any other
                // value reports an insert error.
                int ret = dlgStockOrders.Setup(recid);
                if (ret == 0)
                {
                    DialogResult dr = dlgStockOrders.ShowDialog();
                    // Reloads focusing on the dialog's recID, the order that was edited or
                    // created.
                    FillDataGrid(dlgStockOrders.recID);
                }
                else if (ret == -2)
                    gf.pMessage("Selected PropArray record already deleted", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                else
                    Functions.ShowInsertError();
		   }
			catch(Exception ex)
		   {
			   gf.pMessage("Failed to open dialog", 
				   MessageBoxButtons.OK, MessageBoxIcon.Error, "");
			   FileUtils.WriteInLogIMA("Failed displaying dlg: " + ex.Message);
		   }
		   finally
		   {
                // Releases the lock on whatever recID the dialog holds at the end, then restores
                // grid syncing and disposes the dialog.
                bool ur = Locking.UnlockOwnRecord("m3stockorders", dlgStockOrders.recID);
				SyncGrid = true;
                dlgStockOrders.Dispose();
           }
        }

        /// <summary>
        /// Inserts a new order header with STATUS "new" and returns its ID, or -1 after rolling
        /// back on failure; a manual number series leaves NO and NSY_ID out of the insert.
        /// </summary>
        private int InsertNewOrder(NoSeriesNew.StructNoSeries mySeries, int settedCreationDate)
        {
            try
            {
                System.Data.Common.DbCommand command = DBUtils.CommandInsert();
                if (mySeries.isManual)
                    command.CommandText = @"INSERT INTO `m3stockorders`(
                                `STATUS`,
                                CREATED_BY,
                                EMPLOYEE_ID,
                                `DATE_CREATED`) VALUES (
                                @STATUS, @CREATED_BY, @EMPLOYEE_ID, @DATE_CREATED); ";
                else
                {
                    command.CommandText = @"INSERT INTO `m3stockorders`(
                                `NO`,
                                NSY_ID,
                                `STATUS`,
                      	        CREATED_BY,
                                EMPLOYEE_ID,
                    	        `DATE_CREATED`
   	                        ) VALUES (
                                @NO, @NSY_ID, @STATUS, @CREATED_BY, @EMPLOYEE_ID, @DATE_CREATED); ";
                    command.Parameters.Add(DBUtils.GetDBParamString("@NO", mySeries.NextNrStr));
                    command.Parameters.Add(DBUtils.GetDBParamInt32("@NSY_ID", mySeries.NSY_ID));
                }

                // Parameters common to both INSERT forms; DATE_CREATED is the integer value from
                // the date dialog.
                command.Parameters.Add(DBUtils.GetDBParamString("@STATUS", "new"));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CREATED_BY", GV.gv.UserData.ID));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@EMPLOYEE_ID", Functions.GetLinkedEmployeeToUser()));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@DATE_CREATED", settedCreationDate));

                // The transaction starts only after the command is built, and the command must be
                // attached to it so the insert runs inside it before ReturnPK and the series
                // update.
                DBUtils.BeginTransaction();
                command.Transaction = DBUtils.dbTransaction;

                int affected = command.ExecuteNonQuery();

                // ReturnPK reads the ID generated by the insert and is called before Commit.
                int recID = DBUtils.ReturnPK("m3stockorders", "ID");

                // The number just used is recorded against its series only when the series has an
                // NSY_ID above 0.
                if (mySeries.NSY_ID > 0)
                {
                    NoSeriesNew.UpdateOneNoSeriesYear(mySeries.NSY_ID, mySeries.NextNr);
                }

                TBaseStruct baseStruct = DBUtils.Commit();
                return recID;
            }
            catch (Exception error)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error on insert into database: " + error.Message);
                return -1;
            }
        }

		/// <summary>
		/// Double-clicking a data cell, not a header, acts like the Edit button when the user may
		/// edit; passing tsbEdit as sender selects the edit branch of tsbNew_Click.
		/// </summary>
		private void pDBGridViewSpecial1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
				tsbNew_Click(tsbEdit, null);
		}

		/// <summary>
		/// Opens the stock order report for the current order with its preview already run before
		/// the dialog appears; nothing happens on an empty grid.
		/// </summary>
		private void mnuPrintList_Click(object sender, EventArgs e)
		{
			if (pDBGridViewSpecial1.Rows.Count == 0) return;
			using (dlgRepStockOrder dlgRepStockOrder = new dlgRepStockOrder())
			{
				dlgRepStockOrder.Setup(pDBGridViewSpecial1.CurrentID);
				dlgRepStockOrder.btnPreview_Click(null, null);
				DialogResult dr = dlgRepStockOrder.ShowDialog();
			}
		}

		/// <summary>
		/// Draws an attachment marker in the row header of each row whose ATTACH_ID is not empty.
		/// </summary>
		private void pDBGridViewSpecial1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				if (e.ColumnIndex == -1 && e.RowIndex > -1)
				{
					// A DBNull ATTACH_ID converts to an empty string, so no icon is drawn; any
					// exception, such as a missing ATTACH_ID column, is swallowed so painting
					// continues.
					if (pDBGridViewSpecial1.Rows[e.RowIndex].Cells["ATTACH_ID"].Value.ToString() != "")
					{
						gf.DrawUserImage(12, 12, Properties.Resources.edit_small_orange, e, 25);
					}
				}
			}
			catch { }
		}

		/// <summary>
		/// Opens the uploaded-documents dialog for table m3stockorders and the current order ID; a
		/// CurrentID of -1 returns at once.
		/// </summary>
		private void tsbAttachments_Click(object sender, EventArgs e)
		{
			if (pDBGridViewSpecial1.CurrentID == -1) return;
			using (dlgUploadedDocs dlgUploadedDocs = new dlgUploadedDocs())
			{
				dlgUploadedDocs.Setup("m3stockorders", pDBGridViewSpecial1.CurrentID);
				DialogResult dr = dlgUploadedDocs.ShowDialog();
			}
		}

        /// <summary>
        /// Creates a copy of order FromID with a new date and number and returns the new ID, or -1
        /// when the user cancels or any step fails.
        /// </summary>
        public int CopyOrder(int FromID)
        {
            try
            {
                System.Data.Common.DbCommand command = null;
                // The transaction opens before the date and number dialogs. Returning -1 from
                // those dialogs leaves none open: the date dialog (dlgBase) rolls it back as it closes.
                DatabaseUtils.DBUtils.BeginTransaction();
                command = DBUtils.CommandInsert();
                command.Transaction = DBUtils.dbTransaction;
                string strSQL = "SELECT * FROM `m3stockorders` WHERE `ID`=" + FromID.ToString();
                TDataSetStruct Ret = DBUtils.GetDataSet(strSQL);
                if (Ret.BasePackage.Result != 0) throw new ApplicationException(Ret.BasePackage.LogMessage);
                // Rows[0] throws when FromID matches no row; the catch then rolls back and returns
                // -1.
                System.Data.DataRow DR = Ret.dataSet.Tables[0].Rows[0];

                dlgGetOneDate DGOD = new dlgGetOneDate();
                DGOD.lbl.Text = Utils.pLanguageClass.lngMain.TranslateOneValue("Document date:");
                DGOD.dtp.Value = GV.gv.ServerDate.date_int;
                DGOD.ShowDialog();
                if (DGOD.DialogResult != DialogResult.OK) return -1;

                // Same number choice as for a new order; declining the proposed number returns -1.
                var nSelected = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.order, gf.IntToDate(DGOD.dtp.Value).Year, true, -2);
                if (!nSelected.isManual)
                {
                    var rManualNr = gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Document number to be set is:") + Environment.NewLine + Environment.NewLine + nSelected.NextNrStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "");
                    if (rManualNr == DialogResult.No)
                        return -1;
                }

                command.CommandText = @"INSERT INTO `m3stockorders`(                                
                                NSY_ID,
                                `NO`,
                                CATEGORY_ID,
                                `DESCRIPTION`,
                                APPROVED_EMPLOYEE_ID,
                                `NOTE`,
                                `WAREHOUSE`,
                                `SUPPLIER`,
                                `DELIVERY_TERMS`,
                                `PAYMENT_TERMS`,
                                `DATE_CREATED`,
                                `DATE_UPDATED`,
                                LOCKED,
                                UPDATED_BY,
                                `REVISION`,
                                `REFERENCE`,
                                CREATED_BY,
                                EMPLOYEE_ID
   	                        ) VALUES (
                        @NSY_ID,@NO,@CATEGORY_ID,@DESCRIPTION,@APPROVED_EMPLOYEE_ID,@NOTE,@WAREHOUSE,@SUPPLIER,@DELIVERY_TERMS,@PAYMENT_TERMS,@DATE_CREATED,@DATE_UPDATED,@LOCKED,@UPDATED_BY,@REVISION,@REFERENCE,@CREATED_BY,@EMPLOYEE_ID); ";

                // Number, DATE_CREATED and CREATED_BY come from this copy; the other listed fields
                // come from the source row, DATE_UPDATED is set to null and EMPLOYEE_ID stays the
                // source order's employee.
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@NSY_ID", nSelected.NSY_ID));
                command.Parameters.Add(DBUtils.GetDBParamString("@NO", nSelected.NextNrStr));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CATEGORY_ID", DR["CATEGORY_ID"]));
                command.Parameters.Add(DBUtils.GetDBParamString("@DESCRIPTION", DR["DESCRIPTION"]));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@APPROVED_EMPLOYEE_ID", DR["APPROVED_EMPLOYEE_ID"]));
                command.Parameters.Add(DBUtils.GetDBParamString("@NOTE", DR["NOTE"]));
                command.Parameters.Add(DBUtils.GetDBParamString("@WAREHOUSE", DR["WAREHOUSE"]));
                command.Parameters.Add(DBUtils.GetDBParamString("@SUPPLIER", DR["SUPPLIER"]));
                command.Parameters.Add(DBUtils.GetDBParamString("@DELIVERY_TERMS", DR["DELIVERY_TERMS"]));
                command.Parameters.Add(DBUtils.GetDBParamString("@PAYMENT_TERMS", DR["PAYMENT_TERMS"]));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@DATE_CREATED", DGOD.dtp.Value));
                command.Parameters.Add(DBUtils.GetDBParamDateTime("@DATE_UPDATED", DBNull.Value));
                command.Parameters.Add(DBUtils.GetDBParamBool("@LOCKED", DR["LOCKED"]));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@UPDATED_BY", DR["UPDATED_BY"]));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@REVISION", DR["REVISION"]));
                command.Parameters.Add(DBUtils.GetDBParamString("@REFERENCE", DR["REFERENCE"]));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CREATED_BY", GV.gv.UserData.ID));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@EMPLOYEE_ID", DR["EMPLOYEE_ID"]));

                int affected = command.ExecuteNonQuery();

                int recID = DatabaseUtils.DBUtils.ReturnPK("m3stockorders", "ID");

                // Clearing the parameters lets the same command, still on the open transaction,
                // run the item update.
                command.Parameters.Clear();
                // Reassigns every item row whose m3stockorders_ID is FromID to the new order; the
                // rows are updated in place, not duplicated.
                command.CommandText = "UPDATE `m3stockorderitems` SET `m3stockorders_ID`=" + recID.ToString() + " WHERE `m3stockorders_ID`=" + FromID.ToString();
                int iAffected = command.ExecuteNonQuery();

                // The series is advanced before Commit only when the number came from a series
                // with an NSY_ID above 0.
                if (nSelected.NSY_ID > 0)
                {
                    NoSeriesNew.UpdateOneNoSeriesYear(nSelected.NSY_ID, nSelected.NextNr);

                }

                DatabaseUtils.DBUtils.Commit();

                return recID;
            }
            catch (Exception error)
            {
                // An exception whose message is exactly "No trans" is rolled back without a
                // message or log entry; every other failure is shown and logged.
                DatabaseUtils.DBUtils.Rollback();
                if (error.Message != "No trans")
                {
                    gf.pMessage("Failed to open dialog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
                    FileUtils.WriteInLogIMA("Error on copy record:" + error.Message);
                }
                return -1;
            }
        }

        /// <summary>
        /// Copies the current order, locks the copy and opens it in dlgStockOrder with DelRecOnExit
        /// set.
        /// </summary>
        private void tsbCopy_Click(object sender, EventArgs e)
        {
			if(pDBGridViewSpecial1.Rows.Count == 0) return;
			dlgStockOrder deleteDlg = new dlgStockOrder();
			try
			{
				SyncGrid = false;
				// A result of -1 means the copy was cancelled or failed; the finally block still
				// restores SyncGrid and disposes the dialog.
				int OrderID = CopyOrder(pDBGridViewSpecial1.CurrentID);
                if (OrderID == -1) return;                
                bool lr = Locking.LockRecord("m3stockorders", OrderID);                
                int ret = deleteDlg.Setup(OrderID);
                if (ret == 0) //ok
                {
                    // DelRecOnExit is set only on this copy path, and before the dialog is shown.
                    deleteDlg.DelRecOnExit = true;
                    DialogResult dr = deleteDlg.ShowDialog();
                    FillDataGrid(deleteDlg.recID);
                }                
				else if (ret == -2)
				{
					DialogResult dr	= gf.pMessage("Selected PropArray record already deleted", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				}
				else 
					Functions.ShowInsertError();
			}
			catch(Exception ex)
			{
				gf.pMessage("Failed to open dialog", 
					MessageBoxButtons.OK, MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA("Failed displaying dlg: " + ex.Message);
			}
			finally
			{
                bool ur = Locking.UnlockOwnRecord("m3stockorders", deleteDlg.recID);
				SyncGrid = true;
				deleteDlg.Dispose();
			}
        }

		/// <summary>
		/// A click on a column header selects the search field with the same index, relying on the
		/// combo's items following the grid's column order; an index outside the combo throws and
		/// is ignored.
		/// </summary>
		private void pDBGridViewSpecial1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.RowIndex == -1 && e.ColumnIndex > -1)
					cbSearchCombo.SelectedIndex = e.ColumnIndex;
			}
			catch { }
		}
        /// <summary>
        /// Public entry that reloads the list and selects the order with this ID.
        /// </summary>
        public void FocusOn(int ID){
            FillDataGrid(ID);
        }
    }
}

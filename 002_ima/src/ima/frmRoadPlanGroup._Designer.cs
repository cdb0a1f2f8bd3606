/*
 * Builds the layout of the road-plan group list. It has a toolbar, a hidden menu that carries the
 * keyboard shortcuts, and a main panel with a collapsible filter strip above a read-only grid that
 * selects whole rows. The New and Edit buttons share one handler. Typing in the filter text box
 * filters the grid on every change, so the two filter buttons stay hidden.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DatabaseUtils;
using pCommon;
using pComponents;
using Utils;

namespace ima
{
	public partial class frmRoadPlanGroup : Repository.frmChildBase
	{
		#region Dispose

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes the designer component container only on an explicit dispose, then lets the
		/// base form release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Dispose

		#region Windows Form Designer generated code

		/// <summary>
		/// Creates every control, then suspends layout while properties and event handlers are set,
		/// and resumes layout once the control tree is complete.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoadPlanGroup));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tsMain = new pToolStrip();
			this.tsbNew = new System.Windows.Forms.ToolStripButton();
			this.tsbEdit = new System.Windows.Forms.ToolStripButton();
			this.tsbDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbExport = new System.Windows.Forms.ToolStripButton();
			this.mnuMain = new pMenuStrip();
			this.miMainEditProperties = new System.Windows.Forms.ToolStripMenuItem();
			this.miMainGridSaveProperties = new System.Windows.Forms.ToolStripMenuItem();
			this.miMainFocusToGrid = new System.Windows.Forms.ToolStripMenuItem();
			this.pMain = new pPanel();
			this.dbgrdMain = new pDBGridViewSpecial_Ima2();
			this.pSplit = new pPanel();
			this.pcpFilter = new pCollapsePanel();
			this.lblFilterListOperator = new pLabel();
			this.lblFilterList = new pLabel();
			this.txtFilterText = new pTextBox();
			this.cbFilterColumn = new pComboBox();
			this.btnFilter = new pButton();
			this.btnFilterClear = new pButton();
			this.tsMain.SuspendLayout();
			this.mnuMain.SuspendLayout();
			this.pMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dbgrdMain)).BeginInit();
			this.pcpFilter.SuspendLayout();
			this.SuspendLayout();
			// 
			// grs
			// 
			this.grs.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "genesisComponents180.gif");
			this.imlGridMenu.Images.SetKeyName(1, "GenesisADMIN32.png");
			this.imlGridMenu.Images.SetKeyName(2, "determination_details.png");
			this.imlGridMenu.Images.SetKeyName(3, "check16.png");
			this.imlGridMenu.Images.SetKeyName(4, "Insert16.png");
			// 
			// tsMain
			// 
			this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
			this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.tsMain.GripMargin = new System.Windows.Forms.Padding(0);
			this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbEdit,
            this.tsbDelete,
            this.toolStripSeparator1,
            this.tsbRefresh,
            this.toolStripSeparator2,
            this.tsbExport});
			this.tsMain.Location = new System.Drawing.Point(0, 0);
			this.tsMain.Name = "tsMain";
			this.tsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tsMain.Size = new System.Drawing.Size(824, 31);
			this.tsMain.TabIndex = 29;
			this.tsMain.Text = "toolStrip1";
			// 
			// tsbNew
			// 
			this.tsbNew.Image = global::ima.Properties.Resources.document_add;
			this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbNew.Name = "tsbNew";
			this.tsbNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbNew.Size = new System.Drawing.Size(68, 20);
			this.tsbNew.Text = "tsbNew";
			this.tsbNew.Click += new System.EventHandler(this.actNew_Execute);
			// 
			// tsbEdit
			// 
			this.tsbEdit.Image = global::ima.Properties.Resources.Edit_new;
			this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbEdit.Name = "tsbEdit";
			this.tsbEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbEdit.Size = new System.Drawing.Size(65, 20);
			this.tsbEdit.Text = "tsbEdit";
			this.tsbEdit.Click += new System.EventHandler(this.actNew_Execute);
			// 
			// tsbDelete
			// 
			this.tsbDelete.Image = global::ima.Properties.Resources.document_delete;
			this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbDelete.Name = "tsbDelete";
			this.tsbDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbDelete.Size = new System.Drawing.Size(78, 20);
			this.tsbDelete.Text = "tsbDelete";
			this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// tsbRefresh
			// 
			this.tsbRefresh.Image = global::ima.Properties.Resources.Refresh;
			this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbRefresh.Name = "tsbRefresh";
			this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbRefresh.Size = new System.Drawing.Size(85, 20);
			this.tsbRefresh.Text = "tsbRefresh";
			this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
			// 
			// tsbExport
			// 
			this.tsbExport.Image = global::ima.Properties.Resources.Printer;
			this.tsbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbExport.Name = "tsbExport";
			this.tsbExport.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbExport.Size = new System.Drawing.Size(69, 20);
			this.tsbExport.Text = "tsbExport";
			this.tsbExport.Visible = false;
			// 
			// mnuMain
			// 
			this.mnuMain.AllowMerge = false;
			this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miMainEditProperties,
            this.miMainGridSaveProperties,
            this.miMainFocusToGrid});
			this.mnuMain.Location = new System.Drawing.Point(0, 0);
			this.mnuMain.Name = "mnuMain";
			this.mnuMain.Size = new System.Drawing.Size(824, 24);
			this.mnuMain.TabIndex = 30;
			this.mnuMain.Text = "mnuMain";
			this.mnuMain.Visible = false;
			// 
			// miMainEditProperties
			// 
			this.miMainEditProperties.Name = "miMainEditProperties";
			this.miMainEditProperties.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.miMainEditProperties.Size = new System.Drawing.Size(73, 20);
			this.miMainEditProperties.Text = "miMainEditProperties";
			// 
			// miMainGridSaveProperties
			// 
			this.miMainGridSaveProperties.Name = "miMainGridSaveProperties";
			this.miMainGridSaveProperties.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.miMainGridSaveProperties.Size = new System.Drawing.Size(71, 20);
			this.miMainGridSaveProperties.Text = "miMainSave";
			// 
			// miMainFocusToGrid
			// 
			this.miMainFocusToGrid.Name = "miMainFocusToGrid";
			this.miMainFocusToGrid.ShortcutKeyDisplayString = "Ctrl+F3";
			this.miMainFocusToGrid.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.miMainFocusToGrid.Size = new System.Drawing.Size(83, 20);
			this.miMainFocusToGrid.Text = "miMainFocusToGrid";
			this.miMainFocusToGrid.Click += new System.EventHandler(this.miMainFocusToGrid_Click);
			// 
			// pMain
			// 
			this.pMain.Controls.Add(this.dbgrdMain);
			this.pMain.Controls.Add(this.pSplit);
			this.pMain.Controls.Add(this.pcpFilter);
			this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pMain.Location = new System.Drawing.Point(0, 31);
			this.pMain.Name = "pMain";
			this.pMain.Padding = new System.Windows.Forms.Padding(5);
			this.pMain.Size = new System.Drawing.Size(824, 558);
			this.pMain.TabIndex = 31;
			// 
			// dbgrdMain
			// 
			this.dbgrdMain.AllowUserToAddRows = false;
			this.dbgrdMain.AllowUserToDeleteRows = false;
			this.dbgrdMain.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dbgrdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dbgrdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dbgrdMain.DefaultCellStyle = dataGridViewCellStyle2;
			this.dbgrdMain.DisplayBlobRectangle = true;
			this.dbgrdMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dbgrdMain.GridSettings = this.grs;
			this.dbgrdMain.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgrdMain.HiddenFields")));
			this.dbgrdMain.Language = null;
			this.dbgrdMain.Location = new System.Drawing.Point(5, 89);
			this.dbgrdMain.MenuImageList = null;
			this.dbgrdMain.MultiSelect = false;
			this.dbgrdMain.Name = "dbgrdMain";
			this.dbgrdMain.NoOrderFields = null;
			this.dbgrdMain.OrderingColumnDiffColor = true;
			this.dbgrdMain.ReadOnly = true;
			this.dbgrdMain.RowTemplate.Height = 17;
			this.dbgrdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dbgrdMain.ShowChecks = false;
			this.dbgrdMain.ShowColProp = true;
			this.dbgrdMain.ShowExport = true;
			this.dbgrdMain.ShowZeros = true;
			this.dbgrdMain.Size = new System.Drawing.Size(814, 464);
			this.dbgrdMain.TabIndex = 6;
			this.dbgrdMain.WrapTitle = false;
			this.dbgrdMain.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dbgrdMain_MenuClick);
			this.dbgrdMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbgrdMain_CellClick);
			this.dbgrdMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dbgrdMain_CellDoubleClick);
			// 
			// pSplit
			// 
			this.pSplit.Dock = System.Windows.Forms.DockStyle.Top;
			this.pSplit.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pSplit.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pSplit.Location = new System.Drawing.Point(5, 84);
			this.pSplit.Name = "pSplit";
			this.pSplit.Size = new System.Drawing.Size(814, 5);
			this.pSplit.TabIndex = 5;
			// 
			// pcpFilter
			// 
			this.pcpFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.pcpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.pcpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pcpFilter.Controls.Add(this.lblFilterListOperator);
			this.pcpFilter.Controls.Add(this.lblFilterList);
			this.pcpFilter.Controls.Add(this.txtFilterText);
			this.pcpFilter.Controls.Add(this.cbFilterColumn);
			this.pcpFilter.Controls.Add(this.btnFilter);
			this.pcpFilter.Controls.Add(this.btnFilterClear);
			this.pcpFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.pcpFilter.FullHeight = 79;
			this.pcpFilter.FullWidth = 200;
			this.pcpFilter.Int1 = 0;
			this.pcpFilter.Int2 = 0;
			this.pcpFilter.Int3 = 0;
			this.pcpFilter.Int4 = 0;
			this.pcpFilter.Location = new System.Drawing.Point(5, 5);
			this.pcpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.pcpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.pcpFilter.Name = "pcpFilter";
			this.pcpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pcpFilter.Size = new System.Drawing.Size(814, 79);
			this.pcpFilter.Str1 = null;
			this.pcpFilter.Str2 = null;
			this.pcpFilter.Str3 = null;
			this.pcpFilter.Str4 = null;
			this.pcpFilter.TabIndex = 2;
			this.pcpFilter.Title = "Filter";
			this.pcpFilter.TitleAntiAlias = false;
			this.pcpFilter.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pcpFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pcpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.pcpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			// 
			// lblFilterListOperator
			// 
			this.lblFilterListOperator.Int1 = 0;
			this.lblFilterListOperator.Location = new System.Drawing.Point(234, 29);
			this.lblFilterListOperator.Name = "lblFilterListOperator";
			this.lblFilterListOperator.pText1 = "";
			this.lblFilterListOperator.pText2 = "";
			this.lblFilterListOperator.pText3 = "";
			this.lblFilterListOperator.Size = new System.Drawing.Size(223, 17);
			this.lblFilterListOperator.TabIndex = 9;
			this.lblFilterListOperator.Text = "lblFilterListOperator";
			this.lblFilterListOperator.UseCompatibleTextRendering = true;
			// 
			// lblFilterList
			// 
			this.lblFilterList.Int1 = 0;
			this.lblFilterList.Location = new System.Drawing.Point(5, 29);
			this.lblFilterList.Name = "lblFilterList";
			this.lblFilterList.pText1 = "";
			this.lblFilterList.pText2 = "";
			this.lblFilterList.pText3 = "";
			this.lblFilterList.Size = new System.Drawing.Size(223, 17);
			this.lblFilterList.TabIndex = 8;
			this.lblFilterList.Text = "lblFilterList";
			this.lblFilterList.UseCompatibleTextRendering = true;
			// 
			// txtFilterText
			// 
			this.txtFilterText.BackColor = System.Drawing.Color.White;
			this.txtFilterText.DefaultValue = double.NaN;
			this.txtFilterText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtFilterText.Location = new System.Drawing.Point(234, 46);
			this.txtFilterText.Name = "txtFilterText";
			this.txtFilterText.pColor = System.Drawing.Color.White;
			this.txtFilterText.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtFilterText.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtFilterText.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtFilterText.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtFilterText.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtFilterText.pText1 = "";
			this.txtFilterText.pText2 = "";
			this.txtFilterText.pText3 = "";
			this.txtFilterText.pType = TEditType.etText;
			this.txtFilterText.Size = new System.Drawing.Size(209, 22);
			this.txtFilterText.TabIndex = 7;
			this.txtFilterText.Value = "";
			this.txtFilterText.TextChanged += new System.EventHandler(this.btnFilter_Execute);
			// 
			// cbFilterColumn
			// 
			this.cbFilterColumn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbFilterColumn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbFilterColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFilterColumn.FormattingEnabled = true;
			this.cbFilterColumn.Location = new System.Drawing.Point(5, 46);
			this.cbFilterColumn.Name = "cbFilterColumn";
			this.cbFilterColumn.Size = new System.Drawing.Size(209, 23);
			this.cbFilterColumn.TabIndex = 6;
			this.cbFilterColumn.TranslateIt = true;
			// 
			// btnFilter
			// 
			this.btnFilter.Image = global::ima.Properties.Resources.funnel_delete;
			this.btnFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnFilter.Location = new System.Drawing.Point(660, 43);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(142, 25);
			this.btnFilter.TabIndex = 5;
			this.btnFilter.Text = "btnFilter";
			this.btnFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnFilter.UseVisualStyleBackColor = true;
			this.btnFilter.Visible = false;
			// 
			// btnFilterClear
			// 
			this.btnFilterClear.Image = global::ima.Properties.Resources.funnel_preferences;
			this.btnFilterClear.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnFilterClear.Location = new System.Drawing.Point(512, 43);
			this.btnFilterClear.Name = "btnFilterClear";
			this.btnFilterClear.Size = new System.Drawing.Size(142, 25);
			this.btnFilterClear.TabIndex = 4;
			this.btnFilterClear.Text = "btnFilterClear";
			this.btnFilterClear.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnFilterClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnFilterClear.UseVisualStyleBackColor = true;
			this.btnFilterClear.Visible = false;
			// 
			// frmRoadPlanGroup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(824, 589);
			this.Controls.Add(this.pMain);
			this.Controls.Add(this.tsMain);
			this.Controls.Add(this.mnuMain);
			this.Name = "frmRoadPlanGroup";
			this.Text = "frmRoadPlanGroup";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRoadPlanGroup_FormClosing);
			this.Load += new System.EventHandler(this.frmRoadPlanGroup_Load);
			this.tsMain.ResumeLayout(false);
			this.tsMain.PerformLayout();
			this.mnuMain.ResumeLayout(false);
			this.mnuMain.PerformLayout();
			this.pMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dbgrdMain)).EndInit();
			this.pcpFilter.ResumeLayout(false);
			this.pcpFilter.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private pToolStrip tsMain;
		private ToolStripButton tsbNew;
		/// <summary>
		/// Its Click goes to actNew_Execute, the same handler as tsbNew, which recognises an edit
		/// by comparing the sender with this field.
		/// </summary>
		private ToolStripButton tsbEdit;
		private ToolStripButton tsbDelete;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton tsbRefresh;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton tsbExport;
		private pMenuStrip mnuMain;
		private ToolStripMenuItem miMainEditProperties;
		private ToolStripMenuItem miMainGridSaveProperties;
		private ToolStripMenuItem miMainFocusToGrid;
		private pPanel pMain;
		private pDBGridViewSpecial_Ima2 dbgrdMain;
		private pPanel pSplit;
		private pCollapsePanel pcpFilter;
		private pLabel lblFilterListOperator;
		private pLabel lblFilterList;
		private pTextBox txtFilterText;
		private pComboBox cbFilterColumn;
		private pButton btnFilter;
		private pButton btnFilterClear;
	}
}

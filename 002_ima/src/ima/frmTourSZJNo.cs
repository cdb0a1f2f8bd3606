/*
 * A child window lists the rows of the tourSJNo table in a read-only grid with a filter, and lets
 * the user add, edit and delete them through a dialog. LoadData fetches every row, rebuilds the
 * grid and its list of filter columns, reselects a given record and sets the toolbar buttons.
 * Refresh, delete and an accepted dialog all reload through LoadData, passing the ID to reselect
 * or -1 for none. Edits lock the current record before the dialog opens and release it afterwards.
 * Grid layout is read under the form's name on load and saved under it on close.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ImaCommonSettings;
using System.Data.Sql;
using System.Data.SqlClient;
using Repository;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace ima
{
	public class frmTourSZJNo: frmChildBase  
	{
		private pComponents.pToolStrip tsMain;
		private System.Windows.Forms.ToolStripButton tsbNew;
		private System.Windows.Forms.ToolStripButton tsbEdit;
		private System.Windows.Forms.ToolStripButton tsbDelete;
		private System.Windows.Forms.ToolStripSeparator tssSeparator1;
		private System.Windows.Forms.ToolStripButton tsbRefresh;
		private System.Windows.Forms.ToolStripSeparator tssSeparator2;
		private System.Windows.Forms.ToolStripButton tsbPrint;
		private pComponents.pMenuStrip msHotKeys;
		private System.Windows.Forms.ToolStripMenuItem mnuF7;
		private System.Windows.Forms.ToolStripMenuItem mnuF8;
		private System.Windows.Forms.ToolStripMenuItem mnuSearch;
		private pComponents.pPanel pnlMain;
		private pComponents.pDBGridViewSpecial_Ima2 grdData;
		private pComponents.pPanel pnlSpacer;
		private pComponents.pCollapsePanel cpFilter;
		private pComponents.pLabel lblFilterValue;
		private pComponents.pLabel lblFilterColumn;
		private pComponents.pTextBox txtFilter;
		private pComponents.pComboBox cboFilterColumn;
		private pComponents.pButton btnClearFilter;
		private pComponents.pButton btnFilterSettings;
		private System.ComponentModel.IContainer components = null;

		public frmTourSZJNo()
		{
			this.InitializeComponent();
			this.grdData.Language = global::Utils.pLanguageClass.lngMain;
			global::Utils.pLanguageClass.lngMain.TranslateOneToolStrip(this.tsMain);
		}

		/// <summary>
		/// recordID -1 means no row is reselected. On a nonzero result only the log is written and
		/// the grid keeps its previous rows, but the button states below are still set from it.
		/// </summary>
		private void LoadData(int recordID) 
		{
			var dsResult = DatabaseUtils.DBUtils.GetDataSet("select * from tourSJNo");
			if (dsResult.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA("frmTourSZJNo -> LoadData " + dsResult.BasePackage.LogMessage);
			}
			else
			{
				GridFunctions.GetGridProperties(grdData, this.Name);
				this.grdData.Setup(dsResult.dataSet, "tourSJNo", GV.gv.UserData.HeadersMultiline);
				// Pole pro filtr
				GridFunctions.PopulateFilterCombo(grdData, cboFilterColumn);
				if (recordID != -1)
					this.grdData.Locate("tourSJNo", recordID);
			}
			// Nastaveni stavu
			this.tsbNew.Enabled = GV.gv.pageRight.canInsert;
			// Edit and Delete need a current row, so they stay disabled on an empty grid even when
			// the user has the right.
			this.tsbEdit.Enabled = GV.gv.pageRight.canEdit && this.grdData.Rows.Count > 0;
			this.tsbDelete.Enabled = GV.gv.pageRight.canDelete && this.grdData.Rows.Count > 0;

			this.grdData.Focus();
		}

		private void mnuSearch_Click(object sender, System.EventArgs e)
		{
			this.txtFilter.Focus();
		}

		private void frmTourSZJNo_Load(object sender, System.EventArgs e)
		{
			LoadData(-1);
		}

		private void frmTourSZJNo_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Saves under this.Name, the same key GetGridProperties reads in LoadData.
			GridFunctions.SaveGridProperties(grdData, this.Name);
		}

		private void grdData_pOnPropChangeClick(object sender, System.EventArgs e)
		{
			GridFunctions.EditGridProperties(grdData, this.Name);
			// Column properties may have changed, so the filter combo is refilled to match the
			// grid.
			GridFunctions.PopulateFilterCombo(grdData, cboFilterColumn);
		}

		private void tsbDelete_Click(object sender, System.EventArgs e)
		{
			if (global::Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes) 
			{
				// The row is the grid's current one, stamped with the logged-in user's ID; the
				// reload passes -1 because that row is gone.
				DatabaseUtils.DBUtils.SetRecordAsDeleted("tourSZJNo", "tourSJNo", "isDeleted", "recorddate", GV.gv.UserData.ID.ToString(), grdData.CurrentID);
				LoadData(-1);
			}
		}

		private void tsbRefresh_Click(object sender, System.EventArgs e)
		{
			// Passing the current ID keeps the same row selected after the reload.
			LoadData(grdData.CurrentID);
		}

		
		private void txtFilter_TextChanged(object sender, System.EventArgs e)
		{
			// Runs on every keystroke, turning the combo's display text into the database column
			// name before building the filter.
			grdData.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(grdData, cboFilterColumn.Text), txtFilter.Text), true);
		}	

		private void grdData_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// RowIndex -1 is a header click, which picks the combo entry at the clicked column's
			// index as the filter column.
			if(e.RowIndex == -1)
			{
				cboFilterColumn.SelectedIndex = e.ColumnIndex;
			}
		}

		private void grdData_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Header double-clicks are ignored; passing tsbEdit as sender sends the handler down
			// its edit path.
			if (e.RowIndex > -1)
			{
				if (GV.gv.pageRight.canEdit)
					tsbNewEdit_Click(this.tsbEdit, null);
			}
		}
		
		/// <summary>
		/// Serves both New and Edit: only tsbEdit as sender edits the current record, while any
		/// other sender leaves iRecID at -1 for a new one.
		/// </summary>
		private void tsbNewEdit_Click(object sender, System.EventArgs e)
		{
			dlgTourSZJNo dlg = new dlgTourSZJNo();			
			try
			{
				this.SyncGrid = false;
				int iRecID = -1;
				if (sender == this.tsbEdit) 
				{					
					iRecID = this.grdData.CurrentID;
					//uzamknuti zaznamu pred editaci
					if (Locking.IsRecordLocked("tourSZJNo", this.grdData.CurrentID)) 
					{
						return;
					}
					Locking.LockRecord("tourSZJNo", this.grdData.CurrentID);
				}
				// A nonzero Setup result shows an insert error instead of opening the dialog.
				if (dlg.Setup(iRecID) == 0) 
				{
					dlg.ShowDialog();
					if (dlg.DialogResult == DialogResult.OK) 
					{
						// Reloads and reselects the record the dialog reports as saved.
						LoadData(dlg.recID);
						((frmMain)this.ParentForm).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
					}
				}
				else
					Functions.ShowInsertError();
			}
			catch (Exception xe) 
			{
				DialogResult msgRes = global::Utils.gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA("frmTourSZJNo -> tsbNewEdit_Click " + xe.Message);
			}
				// Odemceni  
			finally { Locking.UnlockOwnRecord("tourSZJNo", this.grdData.CurrentID); this.SyncGrid = true; dlg.Dispose(); }
		}	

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTourSZJNo));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tsMain = new pComponents.pToolStrip();
			this.tsbNew = new System.Windows.Forms.ToolStripButton();
			this.tsbEdit = new System.Windows.Forms.ToolStripButton();
			this.tsbDelete = new System.Windows.Forms.ToolStripButton();
			this.tssSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
			this.tssSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbPrint = new System.Windows.Forms.ToolStripButton();
			this.msHotKeys = new pComponents.pMenuStrip();
			this.mnuF7 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuF8 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSearch = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlMain = new pComponents.pPanel();
			this.grdData = new pComponents.pDBGridViewSpecial_Ima2();
			this.pnlSpacer = new pComponents.pPanel();
			this.cpFilter = new pComponents.pCollapsePanel();
			this.lblFilterValue = new pComponents.pLabel();
			this.lblFilterColumn = new pComponents.pLabel();
			this.txtFilter = new pComponents.pTextBox();
			this.cboFilterColumn = new pComponents.pComboBox();
			this.btnClearFilter = new pComponents.pButton();
			this.btnFilterSettings = new pComponents.pButton();
			this.tsMain.SuspendLayout();
			this.msHotKeys.SuspendLayout();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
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
				this.tssSeparator1,
				this.tsbRefresh,
				this.tssSeparator2,
				this.tsbPrint});
			this.tsMain.Location = new System.Drawing.Point(0, 0);
			this.tsMain.Name = "tsMain";
			this.tsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tsMain.Size = new System.Drawing.Size(668, 31);
			this.tsMain.TabIndex = 31;
			this.tsMain.Text = "tsMain";
			// 
			// tsbNew
			// 
			this.tsbNew.Image = global::ima.Properties.Resources.document_add;
			this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbNew.Name = "tsbNew";
			this.tsbNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbNew.Size = new System.Drawing.Size(71, 20);
			this.tsbNew.Text = "New";
			this.tsbNew.Click += new System.EventHandler(this.tsbNewEdit_Click);
			// 
			// tsbEdit
			// 
			this.tsbEdit.Image = global::ima.Properties.Resources.Edit_new;
			this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbEdit.Name = "tsbEdit";
			this.tsbEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbEdit.Size = new System.Drawing.Size(67, 20);
			this.tsbEdit.Text = "Edit";
			this.tsbEdit.Click += new System.EventHandler(this.tsbNewEdit_Click);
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
			// tssSeparator1
			// 
			this.tssSeparator1.Name = "tssSeparator1";
			this.tssSeparator1.Size = new System.Drawing.Size(6, 23);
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
			// tssSeparator2
			// 
			this.tssSeparator2.Name = "tssSeparator2";
			this.tssSeparator2.Size = new System.Drawing.Size(6, 23);
			// 
			// tsbPrint
			// 
			this.tsbPrint.Image = global::ima.Properties.Resources.Printer;
			this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPrint.Name = "tsbPrint";
			this.tsbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbPrint.Size = new System.Drawing.Size(72, 20);
			this.tsbPrint.Text = "Print";
			this.tsbPrint.Visible = false;
			// 
			// msHotKeys
			// 
			this.msHotKeys.AllowMerge = false;
			this.msHotKeys.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuF7,
				this.mnuF8,
				this.mnuSearch});
			this.msHotKeys.Location = new System.Drawing.Point(0, 0);
			this.msHotKeys.Name = "msHotKeys";
			this.msHotKeys.Size = new System.Drawing.Size(668, 24);
			this.msHotKeys.TabIndex = 32;
			this.msHotKeys.Text = "msHotKeys";
			this.msHotKeys.Visible = false;
			// 
			// mnuF7
			// 
			this.mnuF7.Name = "mnuF7";
			this.mnuF7.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.mnuF7.Size = new System.Drawing.Size(79, 20);
			this.mnuF7.Text = "F7";
			// 
			// mnuF8
			// 
			this.mnuF8.Name = "mnuF8";
			this.mnuF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.mnuF8.Size = new System.Drawing.Size(75, 20);
			this.mnuF8.Text = "F8";
			// 
			// mnuSearch
			// 
			this.mnuSearch.Name = "mnuSearch";
			this.mnuSearch.ShortcutKeyDisplayString = "F3";
			this.mnuSearch.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.mnuSearch.Size = new System.Drawing.Size(88, 20);
			this.mnuSearch.Text = "Search";
			this.mnuSearch.Click += new System.EventHandler(this.mnuSearch_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.grdData);
			this.pnlMain.Controls.Add(this.pnlSpacer);
			this.pnlMain.Controls.Add(this.cpFilter);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlMain.Location = new System.Drawing.Point(0, 31);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
			this.pnlMain.Size = new System.Drawing.Size(668, 495);
			this.pnlMain.TabIndex = 33;
			// 
			// grdData
			// 
			this.grdData.AllowUserToAddRows = false;
			this.grdData.AllowUserToDeleteRows = false;
			this.grdData.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdData.DefaultCellStyle = dataGridViewCellStyle2;
			this.grdData.DisplayBlobRectangle = true;
			this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdData.GridSettings = this.grs;
			this.grdData.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdData.HiddenFields")));
			this.grdData.Language = null;
			this.grdData.Location = new System.Drawing.Point(5, 89);
			this.grdData.MenuImageList = null;
			this.grdData.MultiSelect = false;
			this.grdData.Name = "grdData";
			this.grdData.NoOrderFields = null;
			this.grdData.OrderingColumnDiffColor = true;
			this.grdData.ReadOnly = true;
			this.grdData.RowTemplate.Height = 17;
			this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdData.ShowChecks = false;
			this.grdData.ShowColProp = true;
			this.grdData.ShowExport = true;
			this.grdData.ShowZeros = true;
			this.grdData.Size = new System.Drawing.Size(658, 401);
			this.grdData.TabIndex = 6;
			this.grdData.WrapTitle = false;
			this.grdData.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grdData_pOnPropChangeClick);
			this.grdData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellClick);
			this.grdData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellDoubleClick);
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
			this.cpFilter.Controls.Add(this.lblFilterValue);
			this.cpFilter.Controls.Add(this.lblFilterColumn);
			this.cpFilter.Controls.Add(this.txtFilter);
			this.cpFilter.Controls.Add(this.cboFilterColumn);
			this.cpFilter.Controls.Add(this.btnClearFilter);
			this.cpFilter.Controls.Add(this.btnFilterSettings);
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
			// lblFilterValue
			// 
			this.lblFilterValue.Int1 = 0;
			this.lblFilterValue.Location = new System.Drawing.Point(234, 29);
			this.lblFilterValue.Name = "lblFilterValue";
			this.lblFilterValue.pText1 = "";
			this.lblFilterValue.pText2 = "";
			this.lblFilterValue.pText3 = "";
			this.lblFilterValue.Size = new System.Drawing.Size(223, 17);
			this.lblFilterValue.TabIndex = 9;
			this.lblFilterValue.Text = "Value";
			this.lblFilterValue.UseCompatibleTextRendering = true;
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
			this.lblFilterColumn.Text = "Column";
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
			// cboFilterColumn
			// 
			this.cboFilterColumn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboFilterColumn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboFilterColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFilterColumn.FormattingEnabled = true;
			this.cboFilterColumn.Location = new System.Drawing.Point(5, 46);
			this.cboFilterColumn.Name = "cboFilterColumn";
			this.cboFilterColumn.Size = new System.Drawing.Size(209, 23);
			this.cboFilterColumn.TabIndex = 6;
			this.cboFilterColumn.TranslateIt = true;
			// 
			// btnClearFilter
			// 
			this.btnClearFilter.Image = global::ima.Properties.Resources.funnel_delete;
			this.btnClearFilter.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnClearFilter.Location = new System.Drawing.Point(660, 43);
			this.btnClearFilter.Name = "btnClearFilter";
			this.btnClearFilter.Size = new System.Drawing.Size(142, 25);
			this.btnClearFilter.TabIndex = 5;
			this.btnClearFilter.Text = "Clear filter";
			this.btnClearFilter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnClearFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnClearFilter.UseVisualStyleBackColor = true;
			this.btnClearFilter.Visible = false;
			// 
			// btnFilterSettings
			// 
			this.btnFilterSettings.Image = global::ima.Properties.Resources.funnel_preferences;
			this.btnFilterSettings.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnFilterSettings.Location = new System.Drawing.Point(512, 43);
			this.btnFilterSettings.Name = "btnFilterSettings";
			this.btnFilterSettings.Size = new System.Drawing.Size(142, 25);
			this.btnFilterSettings.TabIndex = 4;
			this.btnFilterSettings.Text = "Filter settings";
			this.btnFilterSettings.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnFilterSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnFilterSettings.UseVisualStyleBackColor = true;
			this.btnFilterSettings.Visible = false;
			// 
			// frmTourSZJNo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(668, 526);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.tsMain);
			this.Controls.Add(this.msHotKeys);
			this.Name = "frmTourSZJNo";
			this.Text = "tourSZJNo";
			this.Load += new System.EventHandler(this.frmTourSZJNo_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTourSZJNo_FormClosing);
			this.tsMain.ResumeLayout(false);
			this.tsMain.PerformLayout();
			this.msHotKeys.ResumeLayout(false);
			this.msHotKeys.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
			this.cpFilter.ResumeLayout(false);
			this.cpFilter.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

/*
 * Shows the non-deleted test master records, each with its unit code, in a read-only grid, lets
 * the user filter them by a chosen column and text, and opens a dialog to add or edit one record.
 * LoadData does every refresh: it runs the query, applies the stored grid layout, refills the
 * filter column list, reselects a record and sets the toolbar buttons from page rights. Delete and
 * refresh always reload through LoadData, and add or edit reloads only when the dialog returns OK.
 * The grid layout is saved when the form closes, so the next load can restore it.
 */
using DatabaseUtils;
using FastReport;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using global::Utils;
using global::Utils.Definitions;
using pCommon;
namespace ima
{
	public class frmItemTestMasterData : global::Repository.frmChildBase
	{
		private pComponents.pToolStrip tsMain;

		private ToolStripButton tsbAdd;

		private ToolStripButton tsbEdit;

		private ToolStripButton tsbDelete;

		private ToolStripSeparator tssSeparator1;

		private ToolStripButton tsbRefresh;

		private ToolStripSeparator tssSeparator2;

		private ToolStripButton tsbPrintCode;

		private pComponents.pMenuStrip msMain;

		private ToolStripMenuItem mnuProperties;

		private ToolStripMenuItem mnuEditGrid;

		private ToolStripMenuItem mnuClose;

		private pComponents.pPanel pnlMain;

		private pComponents.pDBGridViewSpecial_Ima2 grdMain;

		private pComponents.pPanel pnlSeparator;

		private pComponents.pCollapsePanel cpFilter;

		private pComponents.pLabel lblText;

		private pComponents.pLabel lblColumn;

		private pComponents.pTextBox txtFilter;

		private pComponents.pComboBox cmbFilterColumn;

		private pComponents.pButton btnAdvancedFilter;

		private pComponents.pButton btnBasicFilter;

		private IContainer components = null;

		public frmItemTestMasterData()
		{
			InitializeComponent();
			// This runs after InitializeComponent because the designer code sets the grid's
			// Language to null.
			this.grdMain.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStrip(this.tsMain);
		}

		/// <summary>
		/// A recordID of -1 means no record is reselected. Refresh passes the current ID, so the
		/// same row stays selected after the reload.
		/// </summary>
		private void LoadData(int recordID)
		{
			TDataSetStruct dataSet = DBUtils.GetDataSet("Select Test.ID, Test.Title, Unit.UnitCode, Test.UnitID From tblTestMasterData Test LEFT JOIN tblProductUnits Unit ON Unit.ID=Test.UnitID Where Test.isDeleted=0 ORDER BY Test.Title");
			// A Result of 0 means the query succeeded. On any other value the grid keeps its old
			// content and only the error is logged, but the button states below are still updated.
			if (dataSet.BasePackage.Result == 0)
			{
				GridFunctions.GetGridProperties(this.grdMain, this.Name);
				this.grdMain.Setup(dataSet.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
				GridFunctions.PopulateFilterCombo(this.grdMain, this.cmbFilterColumn);
				if (recordID != -1)
				{
					this.grdMain.Locate("ID", recordID);
				}
			}
			else
			{
				FileUtils.WriteInLogIMA("DB Error" + dataSet.BasePackage.LogMessage);
			}
			this.tsbAdd.Enabled = GV.gv.pageRight.canInsert;
			// Edit and Delete need a current row, so with zero rows they stay disabled even when
			// the user has the right.
			this.tsbEdit.Enabled = (GV.gv.pageRight.canEdit && this.grdMain.Rows.Count > 0);
			this.tsbDelete.Enabled = (GV.gv.pageRight.canDelete && this.grdMain.Rows.Count > 0);
			bool flag = this.grdMain.Focus();
		}

		/// <summary>
		/// This handler only moves focus to the filter text box.
		/// </summary>
		private void mnuClose_Click(object sender, EventArgs e)
		{
			bool flag = this.txtFilter.Focus();
		}

		private void frmItemTestMasterData_Load(object sender, EventArgs e)
		{
			this.LoadData(-1);
		}

		private void frmItemTestMasterData_FormClosing(object sender, FormClosingEventArgs e)
		{
			GridFunctions.SaveGridProperties(this.grdMain, this.Name);
		}

		private void grdMain_pOnPropChangeClick(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(this.grdMain, this.Name);
			GridFunctions.PopulateFilterCombo(this.grdMain, this.cmbFilterColumn);
		}

		private void tsbDelete_Click(object sender, EventArgs e)
		{
			if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
			{
				// A soft delete stores the user ID in the row and sets its isDeleted flag, so the
				// query in LoadData no longer returns that row.
				DBUtils.SetRecordAsDeleted("tblTestMasterData", "ID", "isDeleted", "TimeStampD", GV.gv.UserData.ID.ToString(), this.grdMain.CurrentID);
				this.LoadData(-1);
			}
		}

		private void tsbRefresh_Click(object sender, EventArgs e)
		{
			this.LoadData(this.grdMain.CurrentID);
		}

		private void txtFilter_TextChanged(object sender, EventArgs e)
		{
			// The filter is applied on every change of the text. The combo's display text is
			// mapped to the column's database name first.
			this.grdMain.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(this.grdMain, this.cmbFilterColumn.Text), this.txtFilter.Text), true);
		}

		private void grdMain_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// A RowIndex of -1 is the header row, so clicking a header selects the combo entry
			// with that column's index.
			if (e.RowIndex == -1)
			{
				this.cmbFilterColumn.SelectedIndex = e.ColumnIndex;
			}
		}

		private void grdMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex > -1)
			{
				if (GV.gv.pageRight.canEdit)
				{
					// Passing tsbEdit as the sender makes the shared handler take the edit path.
					this.tsbAddEdit_Click(this.tsbEdit, null);
				}
			}
		}

		/// <summary>
		/// When the sender is tsbEdit, the dialog opens on the current ID; otherwise it gets -1 for
		/// a new record. SyncGrid stays false while the dialog is open and is restored in finally.
		/// </summary>
		private void tsbAddEdit_Click(object sender, EventArgs e)
		{
			dlgItemTestMasterData dlgItemTestMasterData = new dlgItemTestMasterData();
			try
			{
				this.SyncGrid = false;
				int num = -1;
				if (sender == this.tsbEdit)
				{
					num = this.grdMain.CurrentID;
					if (Locking.IsRecordLocked("tblTestMasterData", this.grdMain.CurrentID))
					{
						// The early return still runs the finally block.
						return;
					}
					Locking.LockRecord("tblTestMasterData", this.grdMain.CurrentID);
				}
				if (dlgItemTestMasterData.Setup(num) == 0)
				{
					DialogResult dialogResult = dlgItemTestMasterData.ShowDialog();
					if (dlgItemTestMasterData.DialogResult == DialogResult.OK)
					{
						// Reloads and selects the record that the dialog reports in recID.
						this.LoadData(dlgItemTestMasterData.recID);
						((frmMain)base.ParentForm).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible;
					}
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA("Program error" + ex.Message);
			}
			finally
			{
				// This runs on every exit for the grid's current ID, including the add path and
				// the locked-record return.
				bool unlocked = Locking.UnlockOwnRecord("tblTestMasterData", this.grdMain.CurrentID);
				this.SyncGrid = true;
				dlgItemTestMasterData.Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the event handlers. The grid's hidden fields are read from
		/// the form's resources.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmItemTestMasterData));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			this.tsMain = new pComponents.pToolStrip();
			this.tsbAdd = new ToolStripButton();
			this.tsbEdit = new ToolStripButton();
			this.tsbDelete = new ToolStripButton();
			this.tssSeparator1 = new ToolStripSeparator();
			this.tsbRefresh = new ToolStripButton();
			this.tssSeparator2 = new ToolStripSeparator();
			this.tsbPrintCode = new ToolStripButton();
			this.msMain = new pComponents.pMenuStrip();
			this.mnuProperties = new ToolStripMenuItem();
			this.mnuEditGrid = new ToolStripMenuItem();
			this.mnuClose = new ToolStripMenuItem();
			this.pnlMain = new pComponents.pPanel();
			this.grdMain = new pComponents.pDBGridViewSpecial_Ima2();
			this.pnlSeparator = new pComponents.pPanel();
			this.cpFilter = new pComponents.pCollapsePanel();
			this.lblText = new pComponents.pLabel();
			this.lblColumn = new pComponents.pLabel();
			this.txtFilter = new pComponents.pTextBox();
			this.cmbFilterColumn = new pComponents.pComboBox();
			this.btnAdvancedFilter = new pComponents.pButton();
			this.btnBasicFilter = new pComponents.pButton();
			this.tsMain.SuspendLayout();
			this.msMain.SuspendLayout();
			this.pnlMain.SuspendLayout();
			((ISupportInitialize)this.grdMain).BeginInit();
			this.cpFilter.SuspendLayout();
			base.SuspendLayout();
			this.imlGridMenu.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imlGridMenu.ImageStream");
			this.imlGridMenu.Images.SetKeyName(0, "copy1616.gif");
			this.imlGridMenu.Images.SetKeyName(1, "sum16.gif");
			this.imlGridMenu.Images.SetKeyName(2, "excel1616.gif");
			this.imlGridMenu.Images.SetKeyName(3, "fx5616.ico");
			this.imlGridMenu.Images.SetKeyName(4, "groupby.ico");
			this.tsMain.GradientBegin = Color.Gainsboro;
			this.tsMain.GradientDirection = TGradientDirection.gdVerticalHalf;
			this.tsMain.GradientEnd = Color.WhiteSmoke;
			this.tsMain.GripMargin = new Padding(0);
			this.tsMain.GripStyle = ToolStripGripStyle.Hidden;
			this.tsMain.Items.AddRange(new ToolStripItem[]
			{
				this.tsbAdd,
				this.tsbEdit,
				this.tsbDelete,
				this.tssSeparator1,
				this.tsbRefresh,
				this.tssSeparator2,
				this.tsbPrintCode
			});
			this.tsMain.Location = new Point(0, 0);
			this.tsMain.Name = "tsMain";
			this.tsMain.Padding = new Padding(2, 4, 2, 4);
			this.tsMain.RenderMode = ToolStripRenderMode.Professional;
			this.tsMain.Size = new Size(870, 31);
			this.tsMain.TabIndex = 29;
			this.tsMain.Text = "pToolStrip11";
			this.tsbAdd.Image = (Image)Properties.Resources.document_add;
			this.tsbAdd.ImageTransparentColor = Color.Magenta;
			this.tsbAdd.Name = "tsbAdd";
			this.tsbAdd.Padding = new Padding(20, 0, 0, 0);
			this.tsbAdd.Size = new Size(71, 20);
			this.tsbAdd.Text = "Add item";
			this.tsbAdd.Click += new EventHandler(this.tsbAddEdit_Click);
			this.tsbEdit.Image = (Image)Properties.Resources.Edit_new;
			this.tsbEdit.ImageTransparentColor = Color.Magenta;
			this.tsbEdit.Name = "tsbEdit";
			this.tsbEdit.Padding = new Padding(20, 0, 0, 0);
			this.tsbEdit.Size = new Size(67, 20);
			this.tsbEdit.Text = "Edit item";
			this.tsbEdit.Click += new EventHandler(this.tsbAddEdit_Click);
			this.tsbDelete.Image = (Image)Properties.Resources.document_delete;
			this.tsbDelete.ImageTransparentColor = Color.Magenta;
			this.tsbDelete.Name = "tsbDelete";
			this.tsbDelete.Padding = new Padding(20, 0, 0, 0);
			this.tsbDelete.Size = new Size(80, 20);
			this.tsbDelete.Text = "Delete item";
			this.tsbDelete.Click += new EventHandler(this.tsbDelete_Click);
			this.tssSeparator1.Name = "tssSeparator1";
			this.tssSeparator1.Size = new Size(6, 23);
			this.tsbRefresh.Image = (Image)Properties.Resources.Refresh;
			this.tsbRefresh.ImageTransparentColor = Color.Magenta;
			this.tsbRefresh.Name = "tsbRefresh";
			this.tsbRefresh.Padding = new Padding(20, 0, 0, 0);
			this.tsbRefresh.Size = new Size(86, 20);
			this.tsbRefresh.Text = "Screen Refresh";
			this.tsbRefresh.Click += new EventHandler(this.tsbRefresh_Click);
			this.tssSeparator2.Name = "tssSeparator2";
			this.tssSeparator2.Size = new Size(6, 23);
			this.tsbPrintCode.Image = (Image)Properties.Resources.Printer;
			this.tsbPrintCode.ImageTransparentColor = Color.Magenta;
			this.tsbPrintCode.Name = "tsbPrintCode";
			this.tsbPrintCode.Padding = new Padding(20, 0, 0, 0);
			this.tsbPrintCode.Size = new Size(72, 20);
			this.tsbPrintCode.Text = "Print Code";
			this.tsbPrintCode.Visible = false;
			this.msMain.AllowMerge = false;
			this.msMain.Items.AddRange(new ToolStripItem[]
			{
				this.mnuProperties,
				this.mnuEditGrid,
				this.mnuClose
			});
			this.msMain.Location = new Point(0, 0);
			this.msMain.Name = "pMenuStrip11";
			this.msMain.Size = new Size(870, 24);
			this.msMain.TabIndex = 30;
			this.msMain.Text = "pMenuStrip11";
			this.msMain.Visible = false;
			this.mnuProperties.Name = "mnuProperties";
			this.mnuProperties.ShortcutKeys = Keys.F7;
			this.mnuProperties.Size = new Size(79, 20);
			this.mnuProperties.Text = "Properties";
			this.mnuEditGrid.Name = "mnuEditGrid";
			this.mnuEditGrid.ShortcutKeys = Keys.F8;
			this.mnuEditGrid.Size = new Size(75, 20);
			this.mnuEditGrid.Text = "Edit grid";
			this.mnuClose.Name = "mnuClose";
			this.mnuClose.ShortcutKeyDisplayString = "ESC";
			this.mnuClose.ShortcutKeys = Keys.F3;
			this.mnuClose.Size = new Size(88, 20);
			this.mnuClose.Text = "Close window";
			this.mnuClose.Click += new EventHandler(this.mnuClose_Click);
			this.pnlMain.Controls.Add(this.grdMain);
			this.pnlMain.Controls.Add(this.pnlSeparator);
			this.pnlMain.Controls.Add(this.cpFilter);
			this.pnlMain.Dock = DockStyle.Fill;
			this.pnlMain.GradientEndColor = Color.FromArgb(176, 201, 255);
			this.pnlMain.GradientStartColor = Color.FromArgb(210, 230, 255);
			this.pnlMain.Location = new Point(0, 31);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Padding = new Padding(5);
			this.pnlMain.Size = new Size(870, 547);
			this.pnlMain.TabIndex = 31;
			this.grdMain.AllowUserToAddRows = false;
			this.grdMain.AllowUserToDeleteRows = false;
			this.grdMain.BackgroundColor = Color.Silver;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
			this.grdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.grdMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Verdana", 8f);
			dataGridViewCellStyle2.ForeColor = Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.grdMain.DefaultCellStyle = dataGridViewCellStyle2;
			this.grdMain.DisplayBlobRectangle = true;
			this.grdMain.Dock = DockStyle.Fill;
			this.grdMain.GridSettings = this.grs;
			this.grdMain.HiddenFields = (StringCollection)componentResourceManager.GetObject("c4a222d91d95b51947ef2f4a99fdf0232.HiddenFields");
			this.grdMain.HideFieldsSetAsHidden = true;
			this.grdMain.Language = null;
			this.grdMain.Location = new Point(5, 89);
			this.grdMain.MenuImageList = null;
			this.grdMain.MultiSelect = false;
			this.grdMain.Name = "grdMain";
			this.grdMain.NoOrderFields = null;
			this.grdMain.OrderingColumnDiffColor = true;
			this.grdMain.ReadOnly = true;
			this.grdMain.RowTemplate.Height = 17;
			this.grdMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.grdMain.ShowChecks = false;
			this.grdMain.ShowColProp = true;
			this.grdMain.ShowExport = true;
			this.grdMain.ShowZeros = true;
			this.grdMain.Size = new Size(860, 453);
			this.grdMain.TabIndex = 6;
			this.grdMain.WrapTitle = false;
			this.grdMain.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grdMain_pOnPropChangeClick);
			this.grdMain.CellClick += new DataGridViewCellEventHandler(this.grdMain_CellClick);
			this.grdMain.CellDoubleClick += new DataGridViewCellEventHandler(this.grdMain_CellDoubleClick);
			this.pnlSeparator.Dock = DockStyle.Top;
			this.pnlSeparator.GradientEndColor = Color.FromArgb(176, 201, 255);
			this.pnlSeparator.GradientStartColor = Color.FromArgb(210, 230, 255);
			this.pnlSeparator.Location = new Point(5, 84);
			this.pnlSeparator.Name = "pnlSeparator";
			this.pnlSeparator.Size = new Size(860, 5);
			this.pnlSeparator.TabIndex = 5;
			this.cpFilter.ColorArrow = Color.FromArgb(0, 128, 192);
			this.cpFilter.ColorInnerLine = Color.FromArgb(238, 243, 250);
			this.cpFilter.ColorOuterLine = Color.FromArgb(196, 209, 222);
			this.cpFilter.Controls.Add(this.lblText);
			this.cpFilter.Controls.Add(this.lblColumn);
			this.cpFilter.Controls.Add(this.txtFilter);
			this.cpFilter.Controls.Add(this.cmbFilterColumn);
			this.cpFilter.Controls.Add(this.btnAdvancedFilter);
			this.cpFilter.Controls.Add(this.btnBasicFilter);
			this.cpFilter.Dock = DockStyle.Top;
			this.cpFilter.FullHeight = 79;
			this.cpFilter.FullWidth = 200;
			this.cpFilter.Int1 = 0;
			this.cpFilter.Int2 = 0;
			this.cpFilter.Int3 = 0;
			this.cpFilter.Int4 = 0;
			this.cpFilter.Location = new Point(5, 5);
			this.cpFilter.MainGradientEndColor = Color.FromArgb(191, 219, 255);
			this.cpFilter.MainGradientStartColor = Color.FromArgb(225, 238, 255);
			this.cpFilter.Name = "cpFilter";
			this.cpFilter.SepparatorLineColor = Color.FromArgb(196, 209, 222);
			this.cpFilter.Size = new Size(860, 79);
			this.cpFilter.Str1 = null;
			this.cpFilter.Str2 = null;
			this.cpFilter.Str3 = null;
			this.cpFilter.Str4 = null;
			this.cpFilter.TabIndex = 2;
			this.cpFilter.Title = "Filter";
			this.cpFilter.TitleAntiAlias = false;
			this.cpFilter.TitleFont = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cpFilter.TitleFontColor = Color.FromArgb(93, 65, 160);
			this.cpFilter.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
			this.cpFilter.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
			this.lblText.Int1 = 0;
			this.lblText.Location = new Point(234, 29);
			this.lblText.Name = "lblText";
			this.lblText.pText1 = "";
			this.lblText.pText2 = "";
			this.lblText.pText3 = "";
			this.lblText.Size = new Size(223, 17);
			this.lblText.TabIndex = 9;
			this.lblText.Text = "Text";
			this.lblText.UseCompatibleTextRendering = true;
			this.lblColumn.Int1 = 0;
			this.lblColumn.Location = new Point(5, 29);
			this.lblColumn.Name = "lblColumn";
			this.lblColumn.pText1 = "";
			this.lblColumn.pText2 = "";
			this.lblColumn.pText3 = "";
			this.lblColumn.Size = new Size(223, 17);
			this.lblColumn.TabIndex = 8;
			this.lblColumn.Text = "Column";
			this.lblColumn.UseCompatibleTextRendering = true;
			this.txtFilter.BackColor = Color.White;
			this.txtFilter.DefaultValue = double.NaN;
			this.txtFilter.Font = new Font("Verdana", 9f);
			this.txtFilter.Location = new Point(234, 46);
			this.txtFilter.Name = "txtFilter";
			this.txtFilter.pColor = Color.White;
			this.txtFilter.pFont = new Font("Verdana", 9f);
			this.txtFilter.pNegativeColor = Color.MistyRose;
			this.txtFilter.pNegativeFont = new Font("Verdana", 9f);
			this.txtFilter.pReadOnlyColor = Color.FromArgb(236, 233, 216);
			this.txtFilter.pReadOnlyFont = new Font("Verdana", 9f);
			this.txtFilter.pText1 = "";
			this.txtFilter.pText2 = "";
			this.txtFilter.pText3 = "";
			this.txtFilter.pType = TEditType.etText;
			this.txtFilter.Size = new Size(209, 22);
			this.txtFilter.TabIndex = 7;
			this.txtFilter.Value = "";
			this.txtFilter.TextChanged += new EventHandler(this.txtFilter_TextChanged);
			this.cmbFilterColumn.AutoCompleteMode = AutoCompleteMode.Append;
			this.cmbFilterColumn.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cmbFilterColumn.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbFilterColumn.FormattingEnabled = true;
			this.cmbFilterColumn.Location = new Point(5, 46);
			this.cmbFilterColumn.Name = "cmbFilterColumn";
			this.cmbFilterColumn.Size = new Size(209, 23);
			this.cmbFilterColumn.TabIndex = 6;
			this.cmbFilterColumn.TranslateIt = true;
			this.btnAdvancedFilter.Image = (Image)Properties.Resources.funnel_delete;
			this.btnAdvancedFilter.ImageAlign = ContentAlignment.BottomLeft;
			this.btnAdvancedFilter.Location = new Point(660, 43);
			this.btnAdvancedFilter.Name = "btnAdvancedFilter";
			this.btnAdvancedFilter.Size = new Size(142, 25);
			this.btnAdvancedFilter.TabIndex = 5;
			this.btnAdvancedFilter.Text = "Advanced filter";
			this.btnAdvancedFilter.TextAlign = ContentAlignment.BottomLeft;
			this.btnAdvancedFilter.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnAdvancedFilter.UseVisualStyleBackColor = true;
			this.btnAdvancedFilter.Visible = false;
			this.btnBasicFilter.Image = (Image)Properties.Resources.funnel_preferences;
			this.btnBasicFilter.ImageAlign = ContentAlignment.BottomLeft;
			this.btnBasicFilter.Location = new Point(512, 43);
			this.btnBasicFilter.Name = "btnBasicFilter";
			this.btnBasicFilter.Size = new Size(142, 25);
			this.btnBasicFilter.TabIndex = 4;
			this.btnBasicFilter.Text = "Basic filter";
			this.btnBasicFilter.TextAlign = ContentAlignment.BottomLeft;
			this.btnBasicFilter.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnBasicFilter.UseVisualStyleBackColor = true;
			this.btnBasicFilter.Visible = false;
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(870, 578);
			base.Controls.Add(this.pnlMain);
			base.Controls.Add(this.tsMain);
			base.Controls.Add(this.msMain);
			base.Name = "frmItemTestMasterData";
			this.Text = "tblTestMasterData";
			base.FormClosing += new FormClosingEventHandler(this.frmItemTestMasterData_FormClosing);
			base.Load += new EventHandler(this.frmItemTestMasterData_Load);
			this.tsMain.ResumeLayout(false);
			this.tsMain.PerformLayout();
			this.msMain.ResumeLayout(false);
			this.msMain.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			((ISupportInitialize)this.grdMain).EndInit();
			this.cpFilter.ResumeLayout(false);
			this.cpFilter.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}

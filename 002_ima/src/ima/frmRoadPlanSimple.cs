/*
 * Shows road plan records from the database in a read-only grid, with a text filter on a chosen
 * column and toolbar actions to add, edit, delete and reload. RefreshData is the central step: it
 * loads the data set, rebuilds the grid and filter combo, reapplies the filter, reselects a record
 * and sets button states from page rights. Add and edit share one handler that tells them apart by
 * sender and locks the record while it is being edited. Grid settings are read on each refresh and
 * saved on closing, keyed by the form's Name.
 */
using System;
using System.Windows.Forms;
using DatabaseUtils;
using pCommon;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima
{
	public class frmRoadPlanSimple : Repository.frmChildBase
	{
		private pMenuStrip pMenuStrip1;
		private ToolStripMenuItem repositoryToolStripMenuItem;
		private ToolStripMenuItem filtersToolStripMenuItem;
		private ToolStripMenuItem refreshToolStripMenuItem;
		private pToolStrip pToolStrip1;
		private ToolStripButton pbNewRecord;
		private ToolStripButton pbEditRecord;
		private ToolStripButton pbDeleteRecord;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton pbRefresh;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton pbPrint;
		private pPanel pPanel1;
		private pDBGridViewSpecial_Ima2 gridOperator;
		private pPanel pPanel2;
		private pCollapsePanel pCollapsePanel1;
		private pLabel pLabel2;
		private pLabel pLabel1;
		private pTextBox tbFilterText;
		private pComboBox cbFilterColumn;
		private pButton btFilterLoad;
		private pButton btFilterNoLoad;
		private System.ComponentModel.IContainer components = null;

		public frmRoadPlanSimple()
		{
			InitializeComponent();
			// Set after InitializeComponent, because the designer code sets the grid's Language to
			// null.
			this.gridOperator.Language = pLanguageClass.lngMain;

            pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip1);
		}

		private void repositoryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.tbFilterText.Focus();
		}

		/// <summary>
		/// A recID of -1 means no record is reselected. If loading fails, the message is logged and
		/// the grid keeps its old rows, but the buttons are still updated below.
		/// </summary>
		private void RefreshData(int recID)
		{
			TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet("spGetOneDataSet");
			bool flag = dataSetStruct.BasePackage.Result != 0;
			if (flag)
			{
				FileUtils.WriteInLogIMA("spGetOneDataSet: " + dataSetStruct.BasePackage.LogMessage);
			}
			else
			{
				GridFunctions.GetGridProperties(this.gridOperator, this.Name);
				this.gridOperator.Setup(dataSetStruct.dataSet, "pr_RoadPlan_Id", GV.gv.UserData.HeadersMultiline);
				// Applies the current filter text to the new data. Null arguments are fine because
				// the handler ignores them.
				this.tbFilterText_TextChanged(null, null);
				// Filled after Setup, so the combo reflects the grid's current columns.
				GridFunctions.PopulateFilterCombo(this.gridOperator, this.cbFilterColumn);
				flag = recID != -1;
				if (flag)
				{
					this.gridOperator.Locate("pr_RoadPlan_Id", recID);
				}
			}
			this.pbNewRecord.Enabled = GV.gv.pageRight.canInsert;
			// Edit and delete also need at least one row, so an empty grid disables them.
			this.pbEditRecord.Enabled = (GV.gv.pageRight.canEdit && this.gridOperator.Rows.Count > 0);
			this.pbDeleteRecord.Enabled = (GV.gv.pageRight.canDelete && this.gridOperator.Rows.Count > 0);
			this.gridOperator.Focus();
		}

		private void frmCleaningSupervisor_Load(object sender, EventArgs e)
		{
			this.RefreshData(-1);
		}

		private void frmCleaningSupervisor_FormClosing(object sender, FormClosingEventArgs e)
		{
			GridFunctions.SaveGridProperties(this.gridOperator, this.Name);
		}

		private void gridOperator_pOnPropChangeClick(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(this.gridOperator, this.Name);
			GridFunctions.PopulateFilterCombo(this.gridOperator, this.cbFilterColumn);
		}

		private void deleteRecord_Click(object sender, EventArgs e)
		{
			// A locked record is skipped without showing a message here.
			bool flag = !Locking.IsRecordLocked("pr_RoadPlan", this.gridOperator.CurrentID);
			if (flag)
			{
				flag = (Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes);
				if (flag)
				{
					int num = DatabaseUtils.DBUtils.SetRecordAsDeleted("pr_RoadPlan", "pr_RoadPlan_Id", "CU_User_Id", "CU_DateTime", GV.gv.UserData.ID.ToString(), this.gridOperator.CurrentID);
					// Passes -1 because the deleted row cannot be reselected.
					this.RefreshData(-1);
				}
			}
		}

		private void refreshData_Click(object sender, EventArgs e)
		{
			// Reloads and keeps the current row selected.
			this.RefreshData(this.gridOperator.CurrentID);
		}

		private void gridOperator_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex -1 is the column header, so a header click picks that column index in the
			// filter combo.
			bool flag = e.RowIndex == -1;
			if (flag)
			{
				this.cbFilterColumn.SelectedIndex = e.ColumnIndex;
			}
		}

		private void tbFilterText_TextChanged(object sender, EventArgs e)
		{
			// Maps the combo's displayed column text to its database column name before building
			// the filter string.
			this.gridOperator.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(this.gridOperator, this.cbFilterColumn.Text), this.tbFilterText.Text), true);
		}

		private void pbNewRecord_Click(object sender, EventArgs e)
		{
			string text = "pr_RoadPlan";
			dlgRoadPlan_Simple dlgRoadPlan_Simple = new dlgRoadPlan_Simple();
			int num = -1;
			try
			{
				// Turned off while the dialog is open and turned back on in finally.
				base.SyncGrid = false;
				// Both buttons and the grid double-click use this handler; only pbEditRecord as
				// sender means edit.
				bool flag = sender == this.pbEditRecord;
				if (flag)
				{
					bool flag2 = Locking.IsRecordLocked(text, this.gridOperator.CurrentID);
					if (flag2)
					{
						return;
					}
					Locking.LockRecord(text, this.gridOperator.CurrentID);
				    num = this.gridOperator.CurrentID;
				}
				// A num of -1 sets the dialog up for a new record; any nonzero result shows the
				// insert error.
				flag = (dlgRoadPlan_Simple.Setup(num) == 0);
				if (flag)
				{
					dlgRoadPlan_Simple.ShowDialog();
					flag = (dlgRoadPlan_Simple.DialogResult == DialogResult.OK);
					if (flag)
					{
						// Reloads only on OK and selects the record id the dialog reports.
						this.RefreshData(dlgRoadPlan_Simple.recID);
						return;
					}
				}
				else
				{
					Functions.ShowInsertError();
				}
			}
			catch (Exception ex)
			{
				Utils.gf.pMessage("Chyba dialógu.", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA("dlgRoadPlan_Simple, chyba:" + ex.Message);
			}
			finally
			{
                // Runs on every path, including the early return for a locked record; num is still
                // -1 in that case and for new records.
                Locking.UnlockOwnRecord(text, num);
                base.SyncGrid = true;
				dlgRoadPlan_Simple.Dispose();
			}
		}

		private void gridOperator_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			bool flag = GV.gv.pageRight.canEdit;
			if (flag)
			{
				// Header double-clicks, with RowIndex -1, are ignored.
				flag = (e.RowIndex > -1);
				if (flag)
				{
					this.pbNewRecord_Click(this.pbEditRecord, null);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmRoadPlanSimple));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.pMenuStrip1 = new pComponents.pMenuStrip();
			this.repositoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.filtersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pToolStrip1 = new pComponents.pToolStrip();
			this.pbNewRecord = new System.Windows.Forms.ToolStripButton();
			this.pbEditRecord = new System.Windows.Forms.ToolStripButton();
			this.pbDeleteRecord = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.pbRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.pbPrint = new System.Windows.Forms.ToolStripButton();
			this.pPanel1 = new pComponents.pPanel();
			this.gridOperator = new pComponents.pDBGridViewSpecial_Ima2();
			this.pPanel2 = new pComponents.pPanel();
			this.pCollapsePanel1 = new pComponents.pCollapsePanel();
			this.pLabel2 = new pComponents.pLabel();
			this.pLabel1 = new pComponents.pLabel();
			this.tbFilterText = new pComponents.pTextBox();
			this.cbFilterColumn = new pComponents.pComboBox();
			this.btFilterLoad = new pComponents.pButton();
			this.btFilterNoLoad = new pComponents.pButton();
			this.pMenuStrip1.SuspendLayout();
			this.pToolStrip1.SuspendLayout();
			this.pPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridOperator)).BeginInit();
			this.pCollapsePanel1.SuspendLayout();
			this.SuspendLayout();
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(componentResourceManager.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "sum.png");
			this.imlGridMenu.Images.SetKeyName(1, "mitte.png");
			this.imlGridMenu.Images.SetKeyName(2, "max.png");
			this.imlGridMenu.Images.SetKeyName(3, "min.png");
			this.imlGridMenu.Images.SetKeyName(4, "count.png");
			this.pMenuStrip1.AllowMerge = false;
			this.pMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.repositoryToolStripMenuItem,
            this.filtersToolStripMenuItem,
            this.refreshToolStripMenuItem});
			this.pMenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.pMenuStrip1.Name = "pMenuStrip1";
			this.pMenuStrip1.Size = new System.Drawing.Size(877, 24);
			this.pMenuStrip1.TabIndex = 17;
			this.pMenuStrip1.Text = "pMenuStrip1";
			this.pMenuStrip1.Visible = false;
			this.repositoryToolStripMenuItem.Name = "repositoryToolStripMenuItem";
			this.repositoryToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.repositoryToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
			this.repositoryToolStripMenuItem.Text = "Repozytorium";
			this.filtersToolStripMenuItem.Name = "filtersToolStripMenuItem";
			this.filtersToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.filtersToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
			this.filtersToolStripMenuItem.Text = "Filtrowanie";
			this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
			this.refreshToolStripMenuItem.ShortcutKeyDisplayString = "F3";
			this.refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.refreshToolStripMenuItem.Size = new System.Drawing.Size(88, 20);
			this.refreshToolStripMenuItem.Text = "Aktualizovat";
			this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshData_Click);
			this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
			this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
			this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pbNewRecord,
            this.pbEditRecord,
            this.pbDeleteRecord,
            this.toolStripSeparator1,
            this.pbRefresh,
            this.toolStripSeparator2,
            this.pbPrint});
			this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
			this.pToolStrip1.Name = "pToolStrip1";
			this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.pToolStrip1.Size = new System.Drawing.Size(877, 31);
			this.pToolStrip1.TabIndex = 18;
			this.pToolStrip1.Text = "pToolStrip1";
			this.pbNewRecord.Image = global::ima.Properties.Resources.document_add;
			this.pbNewRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pbNewRecord.Name = "pbNewRecord";
			this.pbNewRecord.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.pbNewRecord.Size = new System.Drawing.Size(71, 20);
			this.pbNewRecord.Text = "Nový";
			this.pbNewRecord.Click += new System.EventHandler(this.pbNewRecord_Click);
			this.pbEditRecord.Image = global::ima.Properties.Resources.Edit_new;
			this.pbEditRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pbEditRecord.Name = "pbEditRecord";
			this.pbEditRecord.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.pbEditRecord.Size = new System.Drawing.Size(67, 20);
			this.pbEditRecord.Text = "Edit";
			this.pbEditRecord.Click += new System.EventHandler(this.pbNewRecord_Click);
			this.pbDeleteRecord.Image = global::ima.Properties.Resources.document_delete;
			this.pbDeleteRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pbDeleteRecord.Name = "pbDeleteRecord";
			this.pbDeleteRecord.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.pbDeleteRecord.Size = new System.Drawing.Size(80, 20);
			this.pbDeleteRecord.Text = "Zrušit";
			this.pbDeleteRecord.Click += new System.EventHandler(this.deleteRecord_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			this.pbRefresh.Image = global::ima.Properties.Resources.Refresh;
			this.pbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pbRefresh.Name = "pbRefresh";
			this.pbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.pbRefresh.Size = new System.Drawing.Size(86, 20);
			this.pbRefresh.Text = "Znovu načíst";
			this.pbRefresh.Click += new System.EventHandler(this.refreshData_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
			this.pbPrint.Image = global::ima.Properties.Resources.Printer;
			this.pbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pbPrint.Name = "pbPrint";
			this.pbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.pbPrint.Size = new System.Drawing.Size(72, 20);
			this.pbPrint.Text = "Tisknout";
			this.pbPrint.Visible = false;
			this.pPanel1.Controls.Add(this.gridOperator);
			this.pPanel1.Controls.Add(this.pPanel2);
			this.pPanel1.Controls.Add(this.pCollapsePanel1);
			this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel1.Location = new System.Drawing.Point(0, 31);
			this.pPanel1.Name = "pPanel1";
			this.pPanel1.Padding = new System.Windows.Forms.Padding(5);
			this.pPanel1.Size = new System.Drawing.Size(877, 388);
			this.pPanel1.TabIndex = 19;
			this.gridOperator.AllowUserToAddRows = false;
			this.gridOperator.AllowUserToDeleteRows = false;
			this.gridOperator.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridOperator.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.gridOperator.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridOperator.DisplayBlobRectangle = true;
			this.gridOperator.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridOperator.GridSettings = grs;
			this.gridOperator.HiddenFields = ((System.Collections.Specialized.StringCollection)(componentResourceManager.GetObject("gridOperator.HiddenFields")));
			this.gridOperator.Language = null;
			this.gridOperator.Location = new System.Drawing.Point(5, 89);
			this.gridOperator.MenuImageList = null;
			this.gridOperator.MultiSelect = false;
			this.gridOperator.Name = "gridOperator";
			this.gridOperator.NoOrderFields = null;
			this.gridOperator.OrderingColumnDiffColor = true;
			this.gridOperator.ReadOnly = true;
			this.gridOperator.RowTemplate.Height = 17;
			this.gridOperator.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridOperator.ShowChecks = false;
			this.gridOperator.ShowColProp = true;
			this.gridOperator.ShowExport = true;
			this.gridOperator.ShowZeros = true;
			this.gridOperator.Size = new System.Drawing.Size(867, 294);
			this.gridOperator.TabIndex = 6;
			this.gridOperator.WrapTitle = false;
			this.gridOperator.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.gridOperator_pOnPropChangeClick);
			this.gridOperator.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridOperator_CellClick);
			this.gridOperator.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridOperator_CellDoubleClick);
			this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel2.Location = new System.Drawing.Point(5, 84);
			this.pPanel2.Name = "pPanel2";
			this.pPanel2.Size = new System.Drawing.Size(867, 5);
			this.pPanel2.TabIndex = 5;
			this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pCollapsePanel1.Controls.Add(this.pLabel2);
			this.pCollapsePanel1.Controls.Add(this.pLabel1);
			this.pCollapsePanel1.Controls.Add(this.tbFilterText);
			this.pCollapsePanel1.Controls.Add(this.cbFilterColumn);
			this.pCollapsePanel1.Controls.Add(this.btFilterLoad);
			this.pCollapsePanel1.Controls.Add(this.btFilterNoLoad);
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
			this.pCollapsePanel1.Size = new System.Drawing.Size(867, 79);
			this.pCollapsePanel1.Str1 = null;
			this.pCollapsePanel1.Str2 = null;
			this.pCollapsePanel1.Str3 = null;
			this.pCollapsePanel1.Str4 = null;
			this.pCollapsePanel1.TabIndex = 2;
			this.pCollapsePanel1.Title = "Filter";
			this.pCollapsePanel1.TitleAntiAlias = false;
			this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pLabel2.Int1 = 0;
			this.pLabel2.Location = new System.Drawing.Point(234, 29);
			this.pLabel2.Name = "pLabel2";
			this.pLabel2.pText1 = "";
			this.pLabel2.pText2 = "";
			this.pLabel2.pText3 = "";
			this.pLabel2.Size = new System.Drawing.Size(223, 17);
			this.pLabel2.TabIndex = 9;
			this.pLabel2.Text = "Hledaný text";
			this.pLabel2.UseCompatibleTextRendering = true;
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(5, 29);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(223, 17);
			this.pLabel1.TabIndex = 8;
			this.pLabel1.Text = "Vybraný sloupec";
			this.pLabel1.UseCompatibleTextRendering = true;
			this.tbFilterText.BackColor = System.Drawing.Color.White;
			this.tbFilterText.DefaultValue = double.NaN;
			this.tbFilterText.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.tbFilterText.Location = new System.Drawing.Point(234, 46);
			this.tbFilterText.Name = "tbFilterText";
			this.tbFilterText.pColor = System.Drawing.Color.White;
			this.tbFilterText.pFont = new System.Drawing.Font("Segoe UI", 9F);
			this.tbFilterText.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbFilterText.pNegativeFont = new System.Drawing.Font("Segoe UI", 9F);
			this.tbFilterText.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.tbFilterText.pReadOnlyFont = new System.Drawing.Font("Segoe UI", 9F);
			this.tbFilterText.pText1 = "";
			this.tbFilterText.pText2 = "";
			this.tbFilterText.pText3 = "";
			this.tbFilterText.pType = TEditType.etText;
			this.tbFilterText.Size = new System.Drawing.Size(209, 22);
			this.tbFilterText.TabIndex = 7;
			this.tbFilterText.Value = "";
			this.tbFilterText.TextChanged += new System.EventHandler(this.tbFilterText_TextChanged);
			this.cbFilterColumn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbFilterColumn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbFilterColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFilterColumn.FormattingEnabled = true;
			this.cbFilterColumn.Location = new System.Drawing.Point(5, 46);
			this.cbFilterColumn.Name = "cbFilterColumn";
			this.cbFilterColumn.Size = new System.Drawing.Size(209, 23);
			this.cbFilterColumn.TabIndex = 6;
			this.cbFilterColumn.TranslateIt = true;
			this.btFilterLoad.Image = global::ima.Properties.Resources.funnel_delete;
			this.btFilterLoad.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btFilterLoad.Location = new System.Drawing.Point(660, 43);
			this.btFilterLoad.Name = "btFilterLoad";
			this.btFilterLoad.Size = new System.Drawing.Size(142, 25);
			this.btFilterLoad.TabIndex = 5;
			this.btFilterLoad.Text = "      Načíst filtr";
			this.btFilterLoad.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btFilterLoad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btFilterLoad.UseVisualStyleBackColor = true;
			this.btFilterLoad.Visible = false;
			this.btFilterNoLoad.Image = global::ima.Properties.Resources.funnel_preferences;
			this.btFilterNoLoad.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btFilterNoLoad.Location = new System.Drawing.Point(512, 43);
			this.btFilterNoLoad.Name = "btFilterNoLoad";
			this.btFilterNoLoad.Size = new System.Drawing.Size(142, 25);
			this.btFilterNoLoad.TabIndex = 4;
			this.btFilterNoLoad.Text = "   Určit filtr";
			this.btFilterNoLoad.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btFilterNoLoad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btFilterNoLoad.UseVisualStyleBackColor = true;
			this.btFilterNoLoad.Visible = false;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(877, 419);
			this.Controls.Add(this.pPanel1);
			this.Controls.Add(this.pToolStrip1);
			this.Controls.Add(this.pMenuStrip1);
			this.Name = "CPLAN_Body (frmCPLAN_Body)";
			this.Text = "CPLAN_Body";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCleaningSupervisor_FormClosing);
			this.Load += new System.EventHandler(this.frmCleaningSupervisor_Load);
			this.pMenuStrip1.ResumeLayout(false);
			this.pMenuStrip1.PerformLayout();
			this.pToolStrip1.ResumeLayout(false);
			this.pToolStrip1.PerformLayout();
			this.pPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridOperator)).EndInit();
			this.pCollapsePanel1.ResumeLayout(false);
			this.pCollapsePanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

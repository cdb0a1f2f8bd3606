using System;
using System.Windows.Forms;

namespace ima
{
	public class frmTours : Repository.frmChildBase
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public frmTours()
		{
			InitializeComponent();
			pgrdTours.Language = Utils.pLanguageClass.lngMain;
			Utils.pLanguageClass.lngMain.TranslateOneToolStrip(tsMain);
		}

		void ReadData(int currID)
		{
			Utils.Definitions.TDataSetStruct tRet = DatabaseUtils.DBUtils.GetDataSet(Tables.Get(Tables.TOURS));
			if(tRet.BasePackage.Result == 0)
			{
				GridFunctions.GetGridProperties(pgrdTours, this.Name);
				pgrdTours.Setup(tRet.dataSet,"ID",GV.gv.UserData.HeadersMultiline);
				GridFunctions.PopulateFilterCombo(pgrdTours, fltCombo);
				if (currID != -1)
					pgrdTours.Locate("ID",currID);
			}
			else
			{
				FileUtils.WriteInLogIMA("frmTours/ReadData : " + tRet.BasePackage.LogMessage);
			}
			toolInsert.Enabled = GV.gv.pageRight.canInsert;
			toolEdit.Enabled = GV.gv.pageRight.canEdit && pgrdTours.Rows.Count > 0;
			toolDelete.Enabled = GV.gv.pageRight.canDelete && pgrdTours.Rows.Count > 0;
			pgrdTours.Focus();
		}

		private void toolSearch_Click(object sender, EventArgs e)
		{
			fltEdit.Focus();	
		}

		private void frmTours_Load(object sender, EventArgs e)
		{
			ReadData(-1);
		}

		private void frmTours_FormClosing(object sender, FormClosingEventArgs e)
		{
			GridFunctions.SaveGridProperties(pgrdTours, this.Name);			
		}

		private void toolSettings_Click(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(pgrdTours, this.Name);
			GridFunctions.PopulateFilterCombo(pgrdTours, fltCombo);
		}

		private void toolDelete_Click(object sender, EventArgs e)
		{
			if (global::Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				int PackageResult = DatabaseUtils.DBUtils.SetRecordAsDeleted("TOURS", "ID","DELETED","DELETED_USER", GV.gv.UserData.ID.ToString(),pgrdTours.CurrentID);
                ReadData(-1);
			}
		}

		private void toolRefresh_Click(object sender, EventArgs e)
		{
			ReadData(pgrdTours.CurrentID);
		}

		private void fltEdit_TextChanged(object sender, EventArgs e)
		{
			pgrdTours.SetFilter(GridFunctions.SetGridFilterString(
				GridFunctions.ReturnColumnDBName(pgrdTours, fltCombo.Text),fltEdit.Text),true);
		}

		private void pgrdTours_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex == -1)
			{
				fltCombo.SelectedIndex = e.ColumnIndex;
			}			

		}

		private void pgrdTours_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex > -1)
			{
				if (GV.gv.pageRight.canEdit)
					toolEdit_Click(toolEdit, null);
			}	

		}

		private void toolEdit_Click(object sender, EventArgs e)
		{
            dlgTour dlg = new dlgTour();
			try
			{
				SyncGrid = false;
				int currID = -1;
				if (sender == toolEdit)
				{
					currID = pgrdTours.CurrentID;
					if (Locking.IsRecordLocked("TOURS", pgrdTours.CurrentID))
						return;
					Locking.LockRecord("TOURS",pgrdTours.CurrentID);
				}
				if (dlg.Setup(currID) == 0)
				{
#pragma warning disable
					DialogResult DR = dlg.ShowDialog();
					if (dlg.DialogResult == DialogResult.OK)
					{
						ReadData(dlg.recID);
						(ParentForm as frmMain).pnlOpenedWindows.Visible = GV.gv.UserData.WindowLineVisible; 
					}
				}
				else 
					Functions.ShowInsertError();
			}
			catch (Exception er)
			{
				DialogResult DR = Utils.gf.pMessage(Utils.pLanguageClass.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
				FileUtils.WriteInLogIMA("Tours = " + er.Message);
			}
			finally
			{
				bool res = Locking.UnlockOwnRecord("TOURS",pgrdTours.CurrentID);
				SyncGrid = true;
				dlg.Dispose();
			}
			
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTours));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tsMain = new pComponents.pToolStrip();
			this.toolInsert = new System.Windows.Forms.ToolStripButton();
			this.toolEdit = new System.Windows.Forms.ToolStripButton();
			this.toolDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolPrint = new System.Windows.Forms.ToolStripButton();
			this.muzzy = new pComponents.pMenuStrip();
			this.mnuF7 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuF8 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuF3 = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlPrimaryPanel = new pComponents.pPanel();
			this.pgrdTours = new pComponents.pDBGridViewSpecial_Ima2();
			this.pnlBottomLine = new pComponents.pPanel();
			this.pnlFilter = new pComponents.pCollapsePanel();
			this.lbl2 = new pComponents.pLabel();
			this.lbl1 = new pComponents.pLabel();
			this.fltEdit = new pComponents.pTextBox();
			this.fltCombo = new pComponents.pComboBox();
			this.cmdFltClean = new pComponents.pButton();
			this.cmdFltSettings = new pComponents.pButton();
			this.tsMain.SuspendLayout();
			this.muzzy.SuspendLayout();
			this.pnlPrimaryPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pgrdTours)).BeginInit();
			this.pnlFilter.SuspendLayout();
			this.SuspendLayout();
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "locale.ico");
			this.imlGridMenu.Images.SetKeyName(1, "gerunds.png");
			this.imlGridMenu.Images.SetKeyName(2, "");
			this.imlGridMenu.Images.SetKeyName(3, "office-chart-area.png");
			this.imlGridMenu.Images.SetKeyName(4, "landmark.ico");
			// 
			// tsMain
			// 
			this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
			this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.tsMain.GripMargin = new System.Windows.Forms.Padding(0);
			this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolInsert,
            this.toolEdit,
            this.toolDelete,
            this.toolStripSeparator1,
            this.toolRefresh,
            this.toolStripSeparator3,
            this.toolPrint});
			this.tsMain.Location = new System.Drawing.Point(0, 0);
			this.tsMain.Name = "tsMain";
			this.tsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tsMain.Size = new System.Drawing.Size(870, 31);
			this.tsMain.TabIndex = 29;
			this.tsMain.Text = "pToolStrip1";
			// 
			// toolInsert
			// 
			this.toolInsert.Image = ((System.Drawing.Image)(Properties.Resources.document_add));
			this.toolInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolInsert.Name = "toolInsert";
			this.toolInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.toolInsert.Size = new System.Drawing.Size(68, 20);
			this.toolInsert.Text = "";
			this.toolInsert.Click += new System.EventHandler(this.toolEdit_Click);
			// 
			// toolEdit
			// 
			this.toolEdit.Image = ((System.Drawing.Image)(Properties.Resources.Edit_new));
			this.toolEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolEdit.Name = "toolEdit";
			this.toolEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.toolEdit.Size = new System.Drawing.Size(65, 20);
			this.toolEdit.Text = "";
			this.toolEdit.Click += new System.EventHandler(this.toolEdit_Click);
			// 
			// toolDelete
			// 
			this.toolDelete.Image = ((System.Drawing.Image)(Properties.Resources.document_delete));
			this.toolDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolDelete.Name = "toolDelete";
			this.toolDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.toolDelete.Size = new System.Drawing.Size(78, 20);
			this.toolDelete.Text = "";
			this.toolDelete.Click += new System.EventHandler(this.toolDelete_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// toolRefresh
			// 
			this.toolRefresh.Image = ((System.Drawing.Image)(Properties.Resources.Refresh));
			this.toolRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolRefresh.Name = "toolRefresh";
			this.toolRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.toolRefresh.Size = new System.Drawing.Size(85, 20);
			this.toolRefresh.Text = "";
			this.toolRefresh.Click += new System.EventHandler(this.toolRefresh_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
			// 
			// toolPrint
			// 
			this.toolPrint.Image = ((System.Drawing.Image)(Properties.Resources.Printer));
			this.toolPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolPrint.Name = "toolPrint";
			this.toolPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.toolPrint.Size = new System.Drawing.Size(69, 20);
			this.toolPrint.Text = "";
			this.toolPrint.Visible = false;
			// 
			// muzzy
			// 
			this.muzzy.AllowMerge = false;
			this.muzzy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuF7,
            this.mnuF8,
            this.mnuF3});
			this.muzzy.Location = new System.Drawing.Point(0, 0);
			this.muzzy.Name = "muzzy";
			this.muzzy.Size = new System.Drawing.Size(870, 24);
			this.muzzy.TabIndex = 30;
			this.muzzy.Text = "muzzy";
			this.muzzy.Visible = false;
			// 
			// mnuF7
			// 
			this.mnuF7.Name = "mnuF7";
			this.mnuF7.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.mnuF7.Size = new System.Drawing.Size(73, 20);
			this.mnuF7.Text = "toolInsert";
			// 
			// mnuF8
			// 
			this.mnuF8.Name = "mnuF8";
			this.mnuF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.mnuF8.Size = new System.Drawing.Size(71, 20);
			this.mnuF8.Text = "toolEdit";
			// 
			// mnuF3
			// 
			this.mnuF3.Name = "mnuF3";
			this.mnuF3.ShortcutKeyDisplayString = "F3";
			this.mnuF3.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.mnuF3.Size = new System.Drawing.Size(83, 20);
			this.mnuF3.Text = "toolSearch";
			this.mnuF3.Click += new System.EventHandler(this.toolSearch_Click);
			// 
			// pnlPrimaryPanel
			// 
			this.pnlPrimaryPanel.Controls.Add(this.pgrdTours);
			this.pnlPrimaryPanel.Controls.Add(this.pnlBottomLine);
			this.pnlPrimaryPanel.Controls.Add(this.pnlFilter);
			this.pnlPrimaryPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPrimaryPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlPrimaryPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlPrimaryPanel.Location = new System.Drawing.Point(0, 31);
			this.pnlPrimaryPanel.Name = "pnlPrimaryPanel";
			this.pnlPrimaryPanel.Padding = new System.Windows.Forms.Padding(5);
			this.pnlPrimaryPanel.Size = new System.Drawing.Size(870, 547);
			this.pnlPrimaryPanel.TabIndex = 31;
			// 
			// pgrdTours
			// 
			this.pgrdTours.AllowUserToAddRows = false;
			this.pgrdTours.AllowUserToDeleteRows = false;
			this.pgrdTours.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pgrdTours.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.pgrdTours.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pgrdTours.DefaultCellStyle = dataGridViewCellStyle2;
			this.pgrdTours.DisplayBlobRectangle = true;
			this.pgrdTours.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pgrdTours.GridSettings = grs;
			this.pgrdTours.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pgrdTours.HiddenFields")));
			this.pgrdTours.Language = null;
			this.pgrdTours.Location = new System.Drawing.Point(5, 89);
			this.pgrdTours.MenuImageList = null;
			this.pgrdTours.MultiSelect = false;
			this.pgrdTours.Name = "pgrdTours";
			this.pgrdTours.NoOrderFields = null;
			this.pgrdTours.OrderingColumnDiffColor = true;
			this.pgrdTours.ReadOnly = true;
			this.pgrdTours.RowTemplate.Height = 17;
			this.pgrdTours.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.pgrdTours.ShowChecks = false;
			this.pgrdTours.ShowColProp = true;
			this.pgrdTours.ShowExport = true;
			this.pgrdTours.ShowZeros = true;
			this.pgrdTours.Size = new System.Drawing.Size(860, 453);
			this.pgrdTours.TabIndex = 6;
			this.pgrdTours.WrapTitle = false;
			this.pgrdTours.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.toolSettings_Click);
			this.pgrdTours.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pgrdTours_CellClick);
			this.pgrdTours.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pgrdTours_CellDoubleClick);
			// 
			// pnlBottomLine
			// 
			this.pnlBottomLine.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBottomLine.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlBottomLine.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlBottomLine.Location = new System.Drawing.Point(5, 84);
			this.pnlBottomLine.Name = "pnlBottomLine";
			this.pnlBottomLine.Size = new System.Drawing.Size(860, 5);
			this.pnlBottomLine.TabIndex = 5;
			// 
			// pnlFilter
			// 
			this.pnlFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.pnlFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.pnlFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pnlFilter.Controls.Add(this.lbl2);
			this.pnlFilter.Controls.Add(this.lbl1);
			this.pnlFilter.Controls.Add(this.fltEdit);
			this.pnlFilter.Controls.Add(this.fltCombo);
			this.pnlFilter.Controls.Add(this.cmdFltClean);
			this.pnlFilter.Controls.Add(this.cmdFltSettings);
			this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlFilter.FullHeight = 79;
			this.pnlFilter.FullWidth = 200;
			this.pnlFilter.Int1 = 0;
			this.pnlFilter.Int2 = 0;
			this.pnlFilter.Int3 = 0;
			this.pnlFilter.Int4 = 0;
			this.pnlFilter.Location = new System.Drawing.Point(5, 5);
			this.pnlFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.pnlFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.pnlFilter.Name = "pnlFilter";
			this.pnlFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.pnlFilter.Size = new System.Drawing.Size(860, 79);
			this.pnlFilter.Str1 = null;
			this.pnlFilter.Str2 = null;
			this.pnlFilter.Str3 = null;
			this.pnlFilter.Str4 = null;
			this.pnlFilter.TabIndex = 2;
			this.pnlFilter.Title = "pCollapsePanel1";
			this.pnlFilter.TitleAntiAlias = false;
			this.pnlFilter.TitleFont = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pnlFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.pnlFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			// 
			// lbl2
			// 
			this.lbl2.Int1 = 0;
			this.lbl2.Location = new System.Drawing.Point(234, 29);
			this.lbl2.Name = "lbl2";
			this.lbl2.pText1 = "";
			this.lbl2.pText2 = "";
			this.lbl2.pText3 = "";
			this.lbl2.Size = new System.Drawing.Size(223, 17);
			this.lbl2.TabIndex = 9;
			this.lbl2.Text = "Edit Filter";
			this.lbl2.UseCompatibleTextRendering = true;
			// 
			// lbl1
			// 
			this.lbl1.Int1 = 0;
			this.lbl1.Location = new System.Drawing.Point(5, 29);
			this.lbl1.Name = "lbl1";
			this.lbl1.pText1 = "";
			this.lbl1.pText2 = "";
			this.lbl1.pText3 = "";
			this.lbl1.Size = new System.Drawing.Size(223, 17);
			this.lbl1.TabIndex = 8;
			this.lbl1.Text = "Filter";
			this.lbl1.UseCompatibleTextRendering = true;
			// 
			// fltEdit
			// 
			this.fltEdit.BackColor = System.Drawing.Color.White;
			this.fltEdit.DefaultValue = double.NaN;
			this.fltEdit.Font = new System.Drawing.Font("Tahoma", 9F);
			this.fltEdit.Location = new System.Drawing.Point(234, 46);
			this.fltEdit.Name = "fltEdit";
			this.fltEdit.pColor = System.Drawing.Color.White;
			this.fltEdit.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.fltEdit.pNegativeColor = System.Drawing.Color.MistyRose;
			this.fltEdit.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.fltEdit.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.fltEdit.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.fltEdit.pText1 = "";
			this.fltEdit.pText2 = "";
			this.fltEdit.pText3 = "";
			this.fltEdit.pType = TEditType.etText;
			this.fltEdit.Size = new System.Drawing.Size(209, 22);
			this.fltEdit.TabIndex = 7;
			this.fltEdit.Value = "";
			this.fltEdit.TextChanged += new System.EventHandler(this.fltEdit_TextChanged);
			// 
			// fltCombo
			// 
			this.fltCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.fltCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.fltCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.fltCombo.FormattingEnabled = true;
			this.fltCombo.Location = new System.Drawing.Point(5, 46);
			this.fltCombo.Name = "fltCombo";
			this.fltCombo.Size = new System.Drawing.Size(209, 23);
			this.fltCombo.TabIndex = 6;
			this.fltCombo.TranslateIt = true;
			// 
			// cmdFltClean
			// 
			this.cmdFltClean.Image = ((System.Drawing.Image)(Properties.Resources.funnel_delete));
			this.cmdFltClean.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.cmdFltClean.Location = new System.Drawing.Point(660, 43);
			this.cmdFltClean.Name = "cmdFltClean";
			this.cmdFltClean.Size = new System.Drawing.Size(142, 25);
			this.cmdFltClean.TabIndex = 5;
			this.cmdFltClean.Text = "Clean Filter";
			this.cmdFltClean.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.cmdFltClean.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdFltClean.UseVisualStyleBackColor = true;
			this.cmdFltClean.Visible = false;
			// 
			// cmdFltSettings
			// 
			this.cmdFltSettings.Image = ((System.Drawing.Image)(Properties.Resources.funnel_preferences));
			this.cmdFltSettings.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.cmdFltSettings.Location = new System.Drawing.Point(512, 43);
			this.cmdFltSettings.Name = "cmdFltSettings";
			this.cmdFltSettings.Size = new System.Drawing.Size(142, 25);
			this.cmdFltSettings.TabIndex = 4;
			this.cmdFltSettings.Text = "Filter Settings";
			this.cmdFltSettings.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.cmdFltSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdFltSettings.UseVisualStyleBackColor = true;
			this.cmdFltSettings.Visible = false;
			// 
			// frmTours
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(870, 578);
			this.Controls.Add(this.pnlPrimaryPanel);
			this.Controls.Add(this.tsMain);
			this.Controls.Add(this.muzzy);
			this.Name = "frmTours";
			this.Text = "T-719 : Pracovní cesty";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTours_FormClosing);
			this.Load += new System.EventHandler(this.frmTours_Load);
			this.tsMain.ResumeLayout(false);
			this.tsMain.PerformLayout();
			this.muzzy.ResumeLayout(false);
			this.muzzy.PerformLayout();
			this.pnlPrimaryPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pgrdTours)).EndInit();
			this.pnlFilter.ResumeLayout(false);
			this.pnlFilter.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private pComponents.pToolStrip tsMain;
		private System.Windows.Forms.ToolStripButton toolInsert;
		private System.Windows.Forms.ToolStripButton toolEdit;
		private System.Windows.Forms.ToolStripButton toolDelete;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolRefresh;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolPrint;
		private pComponents.pMenuStrip muzzy;
		private System.Windows.Forms.ToolStripMenuItem mnuF7;
		private System.Windows.Forms.ToolStripMenuItem mnuF8;
		private System.Windows.Forms.ToolStripMenuItem mnuF3;
		
		private pComponents.pPanel pnlPrimaryPanel;
		private pComponents.pDBGridViewSpecial_Ima2 pgrdTours;
		private pComponents.pPanel pnlBottomLine;
		private pComponents.pCollapsePanel pnlFilter;
		private pComponents.pLabel lbl2;
		private pComponents.pLabel lbl1;
		private pComponents.pTextBox fltEdit;
		private pComponents.pComboBox fltCombo;
		private pComponents.pButton cmdFltClean;
		private pComponents.pButton cmdFltSettings;
	}
}

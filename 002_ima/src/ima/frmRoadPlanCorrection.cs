/*
 * Shows road plans of type 3 that are not deleted and whose planner is an active driver in a
 * read-only grid, newest plan date first, with a column and text filter. On load, PopulateGrids
 * queries the plans, rewrites the date and limit columns row by row, restores the saved grid
 * layout, binds the data and re-applies the filter. Typing in the filter box re-filters the grid,
 * clicking a header picks the filter column, and closing the form saves the layout.
 */
using DatabaseUtils;
using pComponents;
using Repository;
using System;
using System.Data;
using System.Windows.Forms;
using Utils;

namespace ima
{
	/// <remarks>
	/// Prohledavani tabulky ROAD_PLANS
	/// </remarks>
	public class frmRoadPlanCorrection : frmChildBase
	{
		private pMenuStrip mnuMain;
		private ToolStripMenuItem miF7;
		private ToolStripMenuItem miF8;
		private ToolStripMenuItem miF3;
		private pPanel pnlMain;
		private pDBGridViewSpecial_Ima2 dgMain;
		private pPanel pnlSpace;
		private pCollapsePanel cpFilter;
		private pLabel lblFilterText;
		private pLabel lblFilterColumn;
		private pTextBox txtFilter;
		private pComboBox cmbFilter;
		private pButton btnClearFilter;
		private pButton btnFilterSettings;
		private System.ComponentModel.IContainer components = null;
		
		public frmRoadPlanCorrection() : base()
		{
			InitializeComponent();
			
			dgMain.Language = pLanguageClass.lngMain;
		}
		
		private void miF3_Click(object sender, EventArgs e)
		{
			txtFilter.Focus();
		}
		
		/// <summary>
		/// Metoda naplni tabulku podle hodnot z tabulky ROAD_PLANS
		/// </summary>
		///<param name="focusedID">ID na ktere se ma kurzor postavit, po naplneni tabulky</param>
		private void PopulateGrids(int focusedID)
		{
			Definitions.TDataSetStruct dss;
			// Only plans whose planner appears among the non-deleted drivers in the main
			// database's drivers table are listed.
			dss = DBUtils.GetDataSet("select * from road_plans where pl_plan_type = 3 and pl_deleted = 0 and pl_planner in (select driver_code from " + GV.gv.IMA_MainDBName + ".drivers where driver_deleted = 0) order by pl_plan_date desc");
			if (dss.BasePackage.Result == 0)
			{
				foreach (DataRow dr in dss.dataSet.Tables[0].Rows)
				{
					if (dr["PL_ASSIGNED_DATE"] != DBNull.Value)
					{
						// The integer date is shown as translated month and year plus the day
						// number; a null date leaves the display column untouched.
						DateTime dt = gf.IntToDate(Convert.ToInt32(dr["PL_ASSIGNED_DATE"].ToString()));
						dr["RUT_PLANED_DATE"] = pLanguageClass.lngMain.TranslateOneValue(dt.ToString("MMMM yyyy")) + " " + dt.Day;
					}
					if (dr["PL_UNASSIGNED_DATE"] != DBNull.Value)
					{
						DateTime dt = gf.IntToDate(Convert.ToInt32(dr["PL_UNASSIGNED_DATE"].ToString()));
						dr["RUT_PLANA_DATE"] = pLanguageClass.lngMain.TranslateOneValue(dt.ToString("MMMM yyyy")) + " " + dt.Day;
					}
					double fvalue;
					// The stored limit is rescaled in place, so a stored 25 becomes 25/100 + 1 =
					// 1.25.
					fvalue = Convert.ToDouble(dr["PL_PERSON_LIMIT"]);
					dr["PL_PERSON_LIMIT"] = fvalue/100 + 1;
				}
				GridFunctions.GetGridProperties(dgMain, Name);
				dgMain.Setup(dss.dataSet, "ROAD_PLANS", GV.gv.UserData.HeadersMultiline);
				// Re-applies the current filter text and column to the freshly bound data.
				dg1_CellUpdated(null, null);
				GridFunctions.PopulateFilterCombo(dgMain, cmbFilter);
				// A focusedID of -1 means no row is located.
				if (focusedID != -1) dgMain.Locate("ID", focusedID);
			}
			else
			{
				// On a failed query the error is only logged, and the grid keeps whatever it
				// showed before.
				FileUtils.WriteInLogIMA("PopulateGrids " + dss.BasePackage.LogMessage);
			}
			
			dgMain.Focus();
		} //void PopulateGrids
		
		private void frmCommands_Load(object sender, EventArgs e)
		{
			PopulateGrids(-1);
		}
		
		private void dg1_OnFormClosing(object sender, FormClosingEventArgs e)
		{
			GridFunctions.SaveGridProperties(dgMain, Name);
		}
		
		private void dgMain_pOnPropChangeClick(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(dgMain, Name);
			// The filter combo is rebuilt because the column setup may have changed.
			GridFunctions.PopulateFilterCombo(dgMain, cmbFilter);
		}
		
		private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// A RowIndex of -1 is the header row.
			if (e.RowIndex == -1) cmbFilter.SelectedIndex = e.ColumnIndex;
		}
		
		private void dg1_CellUpdated(object sender, EventArgs e)
		{
			// Runs on every filter text change and maps the combo's column caption to its database
			// column name.
			dgMain.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(dgMain, cmbFilter.Text), txtFilter.Text), true);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoadPlanCorrection));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.mnuMain = new pComponents.pMenuStrip();
			this.miF7 = new System.Windows.Forms.ToolStripMenuItem();
			this.miF8 = new System.Windows.Forms.ToolStripMenuItem();
			this.miF3 = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlMain = new pComponents.pPanel();
			this.dgMain = new pComponents.pDBGridViewSpecial_Ima2();
			this.pnlSpace = new pComponents.pPanel();
			this.cpFilter = new pComponents.pCollapsePanel();
			this.lblFilterText = new pComponents.pLabel();
			this.lblFilterColumn = new pComponents.pLabel();
			this.txtFilter = new pComponents.pTextBox();
			this.cmbFilter = new pComponents.pComboBox();
			this.btnClearFilter = new pComponents.pButton();
			this.btnFilterSettings = new pComponents.pButton();
			this.mnuMain.SuspendLayout();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
			this.cpFilter.SuspendLayout();
			this.SuspendLayout();
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "columns.png");
			this.imlGridMenu.Images.SetKeyName(1, "export.png");
			this.imlGridMenu.Images.SetKeyName(2, "print.png");
			this.imlGridMenu.Images.SetKeyName(3, "filter.png");
			this.imlGridMenu.Images.SetKeyName(4, "refresh.png");
			// 
			// mnuMain
			// 
			this.mnuMain.AllowMerge = false;
			this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miF7,
			this.miF8,
			this.miF3});
			this.mnuMain.Location = new System.Drawing.Point(0, 0);
			this.mnuMain.Name = "mnuMain";
			this.mnuMain.Size = new System.Drawing.Size(723, 24);
			this.mnuMain.TabIndex = 35;
			this.mnuMain.Text = "mnuMain";
			this.mnuMain.Visible = false;
			// 
			// miF7
			// 
			this.miF7.Name = "miF7";
			this.miF7.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.miF7.Size = new System.Drawing.Size(73, 20);
			this.miF7.Text = "F7 Opravit";
			// 
			// miF8
			// 
			this.miF8.Name = "miF8";
			this.miF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.miF8.Size = new System.Drawing.Size(71, 20);
			this.miF8.Text = "F8 Smazat";
			// 
			// miF3
			// 
			this.miF3.Name = "miF3";
			this.miF3.ShortcutKeyDisplayString = "F3";
			this.miF3.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.miF3.Size = new System.Drawing.Size(83, 20);
			this.miF3.Text = "F3 Hledat";
			this.miF3.Click += new System.EventHandler(this.miF3_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.dgMain);
			this.pnlMain.Controls.Add(this.pnlSpace);
			this.pnlMain.Controls.Add(this.cpFilter);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
			this.pnlMain.Size = new System.Drawing.Size(723, 466);
			this.pnlMain.TabIndex = 36;
			// 
			// dgMain
			// 
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			this.dgMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgMain.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgMain.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgMain.DisplayBlobRectangle = true;
			this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgMain.GridSettings = this.grs;
			this.dgMain.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgMain.HiddenFields")));
			this.dgMain.Language = null;
			this.dgMain.Location = new System.Drawing.Point(5, 89);
			this.dgMain.MenuImageList = null;
			this.dgMain.MultiSelect = false;
			this.dgMain.Name = "dgMain";
			this.dgMain.NoOrderFields = null;
			this.dgMain.OrderingColumnDiffColor = true;
			this.dgMain.ReadOnly = true;
			this.dgMain.RowTemplate.Height = 17;
			this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgMain.ShowChecks = false;
			this.dgMain.ShowColProp = true;
			this.dgMain.ShowExport = true;
			this.dgMain.ShowZeros = true;
			this.dgMain.Size = new System.Drawing.Size(713, 372);
			this.dgMain.TabIndex = 6;
			this.dgMain.WrapTitle = false;
			this.dgMain.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dgMain_pOnPropChangeClick);
			this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
			// 
			// pnlSpace
			// 
			this.pnlSpace.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSpace.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlSpace.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlSpace.Location = new System.Drawing.Point(5, 84);
			this.pnlSpace.Name = "pnlSpace";
			this.pnlSpace.Size = new System.Drawing.Size(713, 5);
			this.pnlSpace.TabIndex = 5;
			// 
			// cpFilter
			// 
			this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.cpFilter.Controls.Add(this.lblFilterText);
			this.cpFilter.Controls.Add(this.lblFilterColumn);
			this.cpFilter.Controls.Add(this.txtFilter);
			this.cpFilter.Controls.Add(this.cmbFilter);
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
			this.cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.cpFilter.Name = "cpFilter";
			this.cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.cpFilter.Size = new System.Drawing.Size(713, 79);
			this.cpFilter.Str1 = null;
			this.cpFilter.Str2 = null;
			this.cpFilter.Str3 = null;
			this.cpFilter.Str4 = null;
			this.cpFilter.TabIndex = 2;
			this.cpFilter.Title = "Filtr";
			this.cpFilter.TitleAntiAlias = false;
			this.cpFilter.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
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
			this.lblFilterText.Text = "Hledany text";
			this.lblFilterText.UseCompatibleTextRendering = true;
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
			this.lblFilterColumn.Text = "Sloupec";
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
			this.txtFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtFilter.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.txtFilter.pText1 = "";
			this.txtFilter.pText2 = "";
			this.txtFilter.pText3 = "";
			this.txtFilter.pType = TEditType.etText;
			this.txtFilter.Size = new System.Drawing.Size(209, 22);
			this.txtFilter.TabIndex = 7;
			this.txtFilter.Value = "";
			this.txtFilter.TextChanged += new System.EventHandler(this.dg1_CellUpdated);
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
			this.btnClearFilter.Text = "Zrusit filtr";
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
			this.btnFilterSettings.Text = "Nastaveni filtru";
			this.btnFilterSettings.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnFilterSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnFilterSettings.UseVisualStyleBackColor = true;
			this.btnFilterSettings.Visible = false;
			// 
			// frmRoadPlanCorrection
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(723, 466);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.mnuMain);
			this.Name = "frmRoadPlanCorrection";
			this.Text = "Korekce planu tras";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dg1_OnFormClosing);
			this.Load += new System.EventHandler(this.frmCommands_Load);
			this.mnuMain.ResumeLayout(false);
			this.mnuMain.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			this.cpFilter.ResumeLayout(false);
			this.cpFilter.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

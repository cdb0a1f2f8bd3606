/*
 * Shows a read-only, searchable grid of phone history records for one record ID. The caller passes
 * the ID to Setup before the form opens. On Load, Populate builds a query from that ID, adds
 * formatted address text to each row and binds the result to the grid. The grid layout is restored
 * under the form's Name and saved under the same Name when the form closes. Typing in the search
 * box filters on the column chosen in the "Search in" combo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;
using pComponents;

using Repository;

namespace ima
{
	public class dlgPhoneHistory : dlgBase
	{
		private pComponents.pPanel pPanel2;
		private pComponents.pDBGridViewSpecial_Ima2 dgvList;
		private pComponents.pPanel pPanel5;
		private pComponents.pCollapsePanel pCollapsePanel1;
		private pComponents.pMenuStrip mnuPropertiesMenu;
		private System.Windows.Forms.ToolStripMenuItem mnuEditGridLayout;
		private System.Windows.Forms.ToolStripMenuItem mnuSaveGridLayout;
		private System.Windows.Forms.ToolStripMenuItem mnuSearch;
		private pComponents.pLabel pLabel214;
		private pComponents.pLabel pLabel215;
		private pComponents.pTextBox cbFilter;
		private pComponents.pComboBox cbFilterOn;
		private pComponents.pButton btnReset;
		private pComponents.pButton btnGridPreferences;
		/// <summary>
		/// Stays -1 until Setup runs, and is passed as the last argument when the query text is
		/// formatted.
		/// </summary>
		private int _PhoneHistoryID = -1;
		
		public dlgPhoneHistory()
		{
			InitializeComponent();
			dgvList.Language = pLanguageClass.lngMain;
		}
		private void dlgEmail_Load(object sender, EventArgs e)
		{
			Populate(-1);
		}
		/// <summary>
		/// Has an effect only if called before the form loads, because Populate reads the field
		/// only from the Load handler.
		/// </summary>
		public void Setup(int RecID)
		{
			this._PhoneHistoryID = RecID;
		}
		/// <summary>
		/// RecID only sets which row is selected after binding; -1, as passed from Load, skips that
		/// step.
		/// </summary>
		private void Populate(int RecID)
		{
			string s = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1232102),
				Functions.EmployeeNameSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1234434), "", A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(333203)),
				Functions.EmployeeNameSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1234439), "", A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(333203)),
				Functions.EmployeeNameSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1234444), "", A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(333203)),
				Functions.EmployeeNameSQL(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1234449), "", A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(333203)),
				GV.gv.IMA_MainDBName,
				_PhoneHistoryID);

			TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(s);
			if (ds.BasePackage.Result == 0)
			{
				// For each row whose address-ID column is not null, writes the formatted address
				// into a separate display column. Null IDs leave that column as the query returned
				// it.
				foreach (DataRow rw in ds.dataSet.Tables[0].Rows)
				{
					if (rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1234454)] != DBNull.Value) rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1234495)] = Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1234454)])),true,false);
					if (rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1234514)] != DBNull.Value) rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1234551)] = Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(rw[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1234514)])),true,false);
				}


				// Restores the layout saved under this.Name, the same key that the FormClosing
				// handler writes.
				GridFunctions.GetGridProperties(dgvList, this.Name);

				dgvList.Setup(ds.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1234566),GV.gv.UserData.HeadersMultiline);

				// Called with nulls to apply the current search text right after binding; the
				// handler ignores its arguments.
				cbFilterOn_TextChanged(null, null);


				GridFunctions.PopulateFilterCombo(dgvList, cbFilterOn);

				dgvList.InitialOrdering(pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1234581)), pCommon.TOrderType.desc);

				if (RecID != -1)
					dgvList.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1234566),RecID); 
			}
			else
			{
				// On failure the result is only logged: the grid stays unbound and focus still
				// moves to it.
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1234608) + ds.BasePackage.LogMessage);
			}
			dgvList.Focus();
		}
		private void dgv_List_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Row index -1 is the header row, so clicking a header picks the combo entry at that
			// column's index. This relies on the combo listing columns in grid order.
			if (e.RowIndex == -1)
			{
				cbFilterOn.SelectedIndex = e.ColumnIndex;
			}
		}
		private void cbFilterOn_TextChanged(object sender, EventArgs e)
		{
			// Runs on every change to the search text, turning the chosen column's caption into
			// its database name before building the filter.
			dgvList.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(dgvList,cbFilterOn.Text),cbFilter.Text), true);	
		}

		private void mnuSearch_Click(object sender, EventArgs e)
		{
			cbFilter.Focus();
		}

		private void dlgPhoneHistory_FormClosing(object sender, FormClosingEventArgs e)
		{
			GridFunctions.SaveGridProperties(dgvList, this.Name);
		}

		/// <summary>
		/// Also raised from the grid's own properties menu; the combo is refilled because edited
		/// columns can change what it lists.
		/// </summary>
		private void mnuEditGridLayout_Click(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(dgvList, this.Name);
			GridFunctions.PopulateFilterCombo(dgvList, cbFilterOn);
		}

		#region Windows Form Designer generated code
		private IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Hides btnOK and captions btnCancel "OK", so the dialog shows a single OK button.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPhoneHistory));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pPanel2 = new pComponents.pPanel();
            this.dgvList = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel5 = new pComponents.pPanel();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.mnuPropertiesMenu = new pComponents.pMenuStrip();
            this.mnuEditGridLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveGridLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.pLabel214 = new pComponents.pLabel();
            this.pLabel215 = new pComponents.pLabel();
            this.cbFilter = new pComponents.pTextBox();
            this.cbFilterOn = new pComponents.pComboBox();
            this.btnReset = new pComponents.pButton();
            this.btnGridPreferences = new pComponents.pButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.pCollapsePanel1.SuspendLayout();
            this.mnuPropertiesMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 619);
            this.pPanel1.Size = new System.Drawing.Size(979, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::ima.Properties.Resources.check2;
            this.btnCancel.Text = "OK";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(779, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "0");
            this.imlGridMenu.Images.SetKeyName(1, "1");
            this.imlGridMenu.Images.SetKeyName(2, "2");
            this.imlGridMenu.Images.SetKeyName(3, "3");
            this.imlGridMenu.Images.SetKeyName(4, "4");
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.dgvList);
            this.pPanel2.Controls.Add(this.pPanel5);
            this.pPanel2.Controls.Add(this.pCollapsePanel1);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 0);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Padding = new System.Windows.Forms.Padding(5);
            this.pPanel2.Size = new System.Drawing.Size(979, 619);
            this.pPanel2.TabIndex = 20;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvList.DisplayBlobRectangle = true;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.GridSettings = grs;
            this.dgvList.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvList.HiddenFields")));
            this.dgvList.HideFieldsSetAsHidden = true;
            this.dgvList.Language = null;
            this.dgvList.Location = new System.Drawing.Point(5, 89);
            this.dgvList.MenuImageList = null;
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.NoOrderFields = null;
            this.dgvList.OrderingColumnDiffColor = true;
            this.dgvList.ReadOnly = true;
            this.dgvList.RowTemplate.Height = 17;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.ShowChecks = false;
            this.dgvList.ShowColProp = true;
            this.dgvList.ShowExport = true;
            this.dgvList.ShowZeros = true;
            this.dgvList.Size = new System.Drawing.Size(969, 525);
            this.dgvList.TabIndex = 6;
            this.dgvList.WrapTitle = false;
            this.dgvList.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.mnuEditGridLayout_Click);
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_List_CellClick);
            // 
            // pPanel5
            // 
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(5, 84);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(969, 5);
            this.pPanel5.TabIndex = 5;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.mnuPropertiesMenu);
            this.pCollapsePanel1.Controls.Add(this.pLabel214);
            this.pCollapsePanel1.Controls.Add(this.pLabel215);
            this.pCollapsePanel1.Controls.Add(this.cbFilter);
            this.pCollapsePanel1.Controls.Add(this.cbFilterOn);
            this.pCollapsePanel1.Controls.Add(this.btnReset);
            this.pCollapsePanel1.Controls.Add(this.btnGridPreferences);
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
            this.pCollapsePanel1.Size = new System.Drawing.Size(969, 79);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 2;
            this.pCollapsePanel1.Title = "Search in list";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // mnuPropertiesMenu
            // 
            this.mnuPropertiesMenu.AllowMerge = false;
            this.mnuPropertiesMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEditGridLayout,
            this.mnuSaveGridLayout,
            this.mnuSearch});
            this.mnuPropertiesMenu.Location = new System.Drawing.Point(0, 0);
            this.mnuPropertiesMenu.Name = "mnuPropertiesMenu";
            this.mnuPropertiesMenu.Size = new System.Drawing.Size(969, 24);
            this.mnuPropertiesMenu.TabIndex = 19;
            this.mnuPropertiesMenu.Text = "mnuPropertiesMenu";
            this.mnuPropertiesMenu.Visible = false;
            // 
            // mnuEditGridLayout
            // 
            this.mnuEditGridLayout.Name = "mnuEditGridLayout";
            this.mnuEditGridLayout.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnuEditGridLayout.Size = new System.Drawing.Size(79, 20);
            this.mnuEditGridLayout.Text = "Edit layout";
            // 
            // mnuSaveGridLayout
            // 
            this.mnuSaveGridLayout.Name = "mnuSaveGridLayout";
            this.mnuSaveGridLayout.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuSaveGridLayout.Size = new System.Drawing.Size(75, 20);
            this.mnuSaveGridLayout.Text = "Save layout";
            // 
            // mnuSearch
            // 
            this.mnuSearch.Name = "mnuSearch";
            this.mnuSearch.ShortcutKeyDisplayString = "Alt+S";
            this.mnuSearch.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuSearch.Size = new System.Drawing.Size(88, 20);
            this.mnuSearch.Text = "Search ";
            this.mnuSearch.Click += new System.EventHandler(this.mnuSearch_Click);
            // 
            // pLabel214
            // 
            this.pLabel214.Int1 = 0;
            this.pLabel214.Location = new System.Drawing.Point(235, 30);
            this.pLabel214.Name = "pLabel214";
            this.pLabel214.pText1 = "";
            this.pLabel214.pText2 = "";
            this.pLabel214.pText3 = "";
            this.pLabel214.Size = new System.Drawing.Size(223, 17);
            this.pLabel214.TabIndex = 17;
            this.pLabel214.Text = "Search for";
            this.pLabel214.UseCompatibleTextRendering = true;
            // 
            // pLabel215
            // 
            this.pLabel215.Int1 = 0;
            this.pLabel215.Location = new System.Drawing.Point(6, 30);
            this.pLabel215.Name = "pLabel215";
            this.pLabel215.pText1 = "";
            this.pLabel215.pText2 = "";
            this.pLabel215.pText3 = "";
            this.pLabel215.Size = new System.Drawing.Size(223, 17);
            this.pLabel215.TabIndex = 16;
            this.pLabel215.Text = "Search in";
            this.pLabel215.UseCompatibleTextRendering = true;
            // 
            // cbFilter
            // 
            this.cbFilter.BackColor = System.Drawing.Color.White;
            this.cbFilter.DefaultValue = double.NaN;
            this.cbFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbFilter.Location = new System.Drawing.Point(235, 47);
            this.cbFilter.Name = "cbFilter";
            this.cbFilter.pColor = System.Drawing.Color.White;
            this.cbFilter.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbFilter.pNegativeColor = System.Drawing.Color.MistyRose;
            this.cbFilter.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbFilter.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbFilter.pText1 = "";
            this.cbFilter.pText2 = "";
            this.cbFilter.pText3 = "";
            this.cbFilter.pType = TEditType.etText;
            this.cbFilter.Size = new System.Drawing.Size(209, 22);
            this.cbFilter.TabIndex = 15;
            this.cbFilter.Value = "";
            this.cbFilter.TextChanged += new System.EventHandler(this.cbFilterOn_TextChanged);
            // 
            // cbFilterOn
            // 
            this.cbFilterOn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbFilterOn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFilterOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilterOn.FormattingEnabled = true;
            this.cbFilterOn.Location = new System.Drawing.Point(6, 47);
            this.cbFilterOn.Name = "cbFilterOn";
            this.cbFilterOn.Size = new System.Drawing.Size(209, 22);
            this.cbFilterOn.TabIndex = 14;
            this.cbFilterOn.TranslateIt = true;
            // 
            // btnReset
            // 
            this.btnReset.Image = global::ima.Properties.Resources.funnel_delete;
            this.btnReset.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnReset.Location = new System.Drawing.Point(851, 44);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(142, 25);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "Reset View";
            this.btnReset.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Visible = false;
            // 
            // btnGridPreferences
            // 
            this.btnGridPreferences.Image = global::ima.Properties.Resources.funnel_preferences;
            this.btnGridPreferences.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnGridPreferences.Location = new System.Drawing.Point(703, 44);
            this.btnGridPreferences.Name = "btnGridPreferences";
            this.btnGridPreferences.Size = new System.Drawing.Size(142, 25);
            this.btnGridPreferences.TabIndex = 4;
            this.btnGridPreferences.Text = "Grid Preferences";
            this.btnGridPreferences.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnGridPreferences.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGridPreferences.UseVisualStyleBackColor = true;
            this.btnGridPreferences.Visible = false;
            // 
            // dlgPhoneHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 655);
            this.ControlBox = true;
            this.Controls.Add(this.pPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgPhoneHistory";
            this.SaveSettings = true;
            this.Text = "Phone history";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgPhoneHistory_FormClosing);
            this.Load += new System.EventHandler(this.dlgEmail_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.pCollapsePanel1.ResumeLayout(false);
            this.pCollapsePanel1.PerformLayout();
            this.mnuPropertiesMenu.ResumeLayout(false);
            this.mnuPropertiesMenu.PerformLayout();
            this.ResumeLayout(false);
		}
		#endregion

	}
}
